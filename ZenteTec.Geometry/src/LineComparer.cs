using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace ZenteTec.Geometry
{
    /// <summary>
    /// This comparer should be used with union function to avoid duplicating 
    /// curves in a list
    /// </summary>
    public class LineComparer : IEqualityComparer<Line>
    {
        /// <summary>
        /// Checks to see if two lines are equal
        /// </summary>
        /// <param name="x">Line X</param>
        /// <param name="y">Line Y</param>
        /// <returns>
        /// True if lines are equal / false otherwise
        /// </returns>
        public bool Equals(Line x, Line y)
        {
            // GetHashCode must return equal hashes for any two lines this reports as equal.
            return LineUtils.AreLinesEqual(x, y);
        }
        /// <summary>
        /// Generates a hash code that represents a string of line end points
        /// </summary>
        /// <param name="obj">The line to generate a hash code for</param>
        /// <returns>The hash code</returns>
        public int GetHashCode(Line obj)
        {
            try
            {
                // The start point's text comes before the end point's text, so swapping the ends
                // of the same line gives a different string and usually a different hash.
                return (
                    CurveUtils.GetEndPoint(obj, 0).ToString() +
                    CurveUtils.GetEndPoint(obj, 1).ToString()
                    ).GetHashCode();
            }
            catch { }
            // Any exception while reading the end points is swallowed, and the line's own object
            // hash is returned instead.
            return obj.GetHashCode();
        }
    }
}
