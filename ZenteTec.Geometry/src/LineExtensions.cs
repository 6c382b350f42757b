using Autodesk.Revit.DB;

namespace ZenteTec.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// Shifts the line across its own direction, keeping its direction and length, until it
        /// passes through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var start = line.GetEndPoint(0);
            var toPoint = point - start;
            var shift = toPoint - line.Direction * toPoint.DotProduct(line.Direction);
            return Line.CreateBound(start + shift, line.GetEndPoint(1) + shift);
        }
    }
}
