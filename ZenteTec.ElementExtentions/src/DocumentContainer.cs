using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ZenteTec.ElementExtentions
{
    /// <summary>
    /// The document being worked on together with its user interface document.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
            Document = uiDoc.Document;
        }

        public UIDocument UiDoc { get; }
        public Document Document { get; }
    }
}
