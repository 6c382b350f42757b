// Stand-in for the host program's API: where two bounded lines cross.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB;

public enum SetComparisonResult
{
    Disjoint = 4,
    Overlap = 8,
}

public class IntersectionResult
{
    public XYZ XYZPoint { get; internal set; }
}

public class IntersectionResultArray
{
    private readonly List<IntersectionResult> _items = [];

    public int Size => _items.Count;

    public IntersectionResult get_Item(int index) => _items[index];

    internal void Append(IntersectionResult result) => _items.Add(result);
}

internal static class CurveIntersection
{
    /// <summary>
    /// The point where two non-parallel segments meet, or null when they miss each other.
    /// </summary>
    internal static XYZ CrossingPoint(XYZ p0, XYZ p1, XYZ q0, XYZ q1)
    {
        XYZ u = p1 - p0, v = q1 - q0, w = p0 - q0;
        double a = u.DotProduct(u), b = u.DotProduct(v), c = v.DotProduct(v), d = u.DotProduct(w), e = v.DotProduct(w);
        var denominator = a * c - b * b;
        if (Math.Abs(denominator) < XYZ.Tolerance)
        {
            return null;
        }

        var s = (b * e - c * d) / denominator;
        var t = (a * e - b * d) / denominator;
        const double eps = 1e-9;
        if (s < -eps || s > 1 + eps || t < -eps || t > 1 + eps)
        {
            return null;
        }

        var onFirst = p0 + u * s;
        return onFirst.IsAlmostEqualTo(q0 + v * t, 1e-6) ? onFirst : null;
    }
}
