/*
 * Writes the "Framing" and "Framing Layer" parameters to an element, then applies the base mark
 * parameters.
 */
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Mark
{
    public class MarkParametersWithFramingLayer : MarkParameters
    {
        public string Framing { get; set; }
        public string FramingLayer { get; set; } = "";

        public MarkParametersWithFramingLayer()
        {
        }

        /// <summary>
        /// Declared with new, not override, so a call through a MarkParameters reference runs only
        /// the base Apply and skips both framing parameters.
        /// </summary>
        public new void Apply(Element element, bool applyFmWoodGrade = false)
        {
            FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
            FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
            base.Apply(element, applyFmWoodGrade);
        }
    }
}
