using Autodesk.Revit.DB;

namespace ZenteTec.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Start matches start and end matches end, so a reversed line is another line.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            return PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(x, 0), CurveUtils.GetEndPoint(y, 0)) &&
                   PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(x, 1), CurveUtils.GetEndPoint(y, 1));
        }
    }

    public static class CurveUtils
    {
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }

    public static class PointUtils
    {
        public static bool IsTwoPointsEqual(XYZ a, XYZ b)
        {
            if (a == null || b == null)
            {
                return a == b;
            }

            return a.IsAlmostEqualTo(b);
        }
    }
}
