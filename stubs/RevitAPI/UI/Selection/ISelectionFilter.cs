// Stand-in for the host program's API: decides what the user may pick.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection;

public interface ISelectionFilter
{
    bool AllowElement(Element element);
    bool AllowReference(Reference reference, XYZ position);
}
