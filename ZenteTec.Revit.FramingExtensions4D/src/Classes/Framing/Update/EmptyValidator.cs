/*
 * Supplies an opening-curve validator that accepts every curve, null included, without inspecting
 * it.
 */
namespace ZenteTec.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c)
        {
            return true;
        }
    }
}
