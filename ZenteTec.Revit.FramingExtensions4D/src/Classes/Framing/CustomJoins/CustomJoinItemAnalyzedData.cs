/*
 * Stores the start, optional middle and end points of an analyzed join item, and tests whether a
 * given point matches any of them.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ZenteTec.Geometry;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ? MidPoint { get; set; }

        /// <summary>
        /// The order is start, middle, end. MidPoint is added even when it is null, so the list
        /// always has three entries.
        /// </summary>
        internal IEnumerable<XYZ> GetPoints()
        {
            return new List<XYZ>() { StartPoint, MidPoint, EndPoint };
        }

        /// <summary>
        /// Returns true if PointUtils.IsTwoPointsEqual reports a match against any of the three
        /// stored points.
        /// </summary>
        public bool ContainsPoint(XYZ point)
        {
            return PointUtils.IsTwoPointsEqual(StartPoint, point)
                || PointUtils.IsTwoPointsEqual(MidPoint, point)
                || PointUtils.IsTwoPointsEqual(EndPoint, point);
        }

    }
}
