using Autodesk.Revit.DB;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Marks written onto a framing element.
    /// </summary>
    public class MarkParameters
    {
        public string Mark { get; set; }
        public string WoodGrade { get; set; }

        /// <summary>
        /// Writes the mark, and the wood grade only when asked.
        /// </summary>
        public void Apply(Element element, bool applyFmWoodGrade = false)
        {
            FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
            if (applyFmWoodGrade)
            {
                FramingParameterUtils.SetParameterValue(element, "FM_WoodGrade", WoodGrade);
            }
        }
    }
}
