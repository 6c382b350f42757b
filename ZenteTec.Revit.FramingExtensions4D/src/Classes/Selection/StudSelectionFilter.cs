/*
 * Lets an interactive Revit pick accept only family instances whose category is in the allowed
 * list and that carry stud info, rejecting everything else.
 */
using Autodesk.Revit.DB;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses;
using ZenteTec.Utilities.Extensions;
using System.Linq;
namespace ZenteTec.Revit.FramingExtensions4D.Classes.Selection
{

    public class StudSelectionFilter : Autodesk.Revit.UI.Selection.ISelectionFilter
    {
        public virtual bool AllowElement(Element element)
        {            
            try
            {
                if (element != null)
                {
                    // Elements without a category are rejected before the category lookup.
                    if (element.Category == null) return false;                    
                    if (!GLOBAL_PARAMETERS.allowedCategoriesInt.Contains(element.Category.Id.IntOrLong())) return false;
                    if (element is FamilyInstance fec)
                    {
                        try
                        {
                            // An exception from the stud check is swallowed and the instance is
                            // rejected.
                            if (StudInfo.HasStudInfo(fec)) return true;
                        }
                        catch
                        {
                        }
                        return false;
                    }
                    return false;
                }
            }
            catch
            {
            }
            // Null elements and any exception fall through to rejection.
            return false;
        }

        public bool AllowReference(Reference refer, XYZ point)
        {
            // Sub-element references are never accepted.
            return false;
        }
    }
}
