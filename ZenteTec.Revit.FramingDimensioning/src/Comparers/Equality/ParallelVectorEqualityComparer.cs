using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ZenteTec.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

/// <summary>
/// Two vectors are equal when they are parallel, in the same or the opposite sense.
/// </summary>
public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ> {
    private const int HashDigits = 6;

    public bool Equals(XYZ x, XYZ y) {
        var a = x.Normalize();
        var b = y.Normalize();
        return a.IsAlmostEqualTo(b) || a.IsAlmostEqualTo(b.Negate());
    }

    /// <summary>
    /// Hashes the unit vector turned to one sense, so a vector and its reverse hash alike.
    /// </summary>
    public int GetHashCode(XYZ vector) {
        var unit = Canonical(vector.Normalize());
        return (Math.Round(unit.X, HashDigits), Math.Round(unit.Y, HashDigits), Math.Round(unit.Z, HashDigits)).GetHashCode();
    }

    private static XYZ Canonical(XYZ unit) {
        var first = Math.Abs(unit.X) > XYZ.Tolerance ? unit.X : Math.Abs(unit.Y) > XYZ.Tolerance ? unit.Y : unit.Z;
        return first < 0 ? unit.Negate() : unit;
    }
}
