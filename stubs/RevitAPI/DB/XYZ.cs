// Stand-in for the host program's API: a plain 3D vector with the arithmetic the code needs.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB;

public class XYZ
{
    /// <summary>Tolerance the host applies when it compares points and vectors.</summary>
    public const double Tolerance = 1e-9;

    public XYZ() { }

    public XYZ(double x, double y, double z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public double X { get; }
    public double Y { get; }
    public double Z { get; }

    public static XYZ Zero => new(0, 0, 0);
    public static XYZ BasisX => new(1, 0, 0);
    public static XYZ BasisY => new(0, 1, 0);
    public static XYZ BasisZ => new(0, 0, 1);

    public static XYZ operator +(XYZ a, XYZ b) => a.Add(b);
    public static XYZ operator -(XYZ a, XYZ b) => a.Subtract(b);
    public static XYZ operator -(XYZ a) => a.Negate();
    public static XYZ operator *(XYZ a, double k) => a.Multiply(k);
    public static XYZ operator *(double k, XYZ a) => a.Multiply(k);
    public static XYZ operator /(XYZ a, double k) => a.Divide(k);

    public XYZ Add(XYZ other) => new(X + other.X, Y + other.Y, Z + other.Z);
    public XYZ Subtract(XYZ other) => new(X - other.X, Y - other.Y, Z - other.Z);
    public XYZ Negate() => new(-X, -Y, -Z);
    public XYZ Multiply(double k) => new(X * k, Y * k, Z * k);
    public XYZ Divide(double k) => new(X / k, Y / k, Z / k);
    public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;
    public XYZ CrossProduct(XYZ other) =>
        new(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);
    public double GetLength() => Math.Sqrt(DotProduct(this));
    public XYZ Normalize() => GetLength() < Tolerance ? Zero : Divide(GetLength());
    public double DistanceTo(XYZ other) => Subtract(other).GetLength();
    public bool IsZeroLength() => GetLength() < Tolerance;

    public bool IsAlmostEqualTo(XYZ other) => IsAlmostEqualTo(other, Tolerance);

    public bool IsAlmostEqualTo(XYZ other, double tolerance) =>
        Math.Abs(X - other.X) <= tolerance && Math.Abs(Y - other.Y) <= tolerance && Math.Abs(Z - other.Z) <= tolerance;

    public override string ToString() =>
        string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
}
