/*
 * Accepts elements in a Revit selection only when stored stud info exists, the base stud filter
 * passes, and the recorded stud uid differs from the element's UniqueId.
 */
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Selection.Filters
{
    public class CopiedFrameElementFilter : StudSelectionFilter
    {
        public override bool AllowElement(Autodesk.Revit.DB.Element element)
        {
            var studInfo = StudInfo.GetStudInfoFromElement(element);
            // The null check runs first, so elements without stud info are rejected before any
            // further test.
            return studInfo != null && base.AllowElement(element) && studInfo.StudUid != element.UniqueId;
        }
    }
}
