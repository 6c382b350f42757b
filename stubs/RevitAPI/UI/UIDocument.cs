// Stand-in for the host program's API: the document as the user interface sees it.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI;

public class UIDocument
{
    public UIDocument(Document document)
    {
        Document = document;
    }

    public Document Document { get; }

    public View ActiveView => Document.ActiveView;
}
