// Stand-in for the host program's API: a bounded straight curve between two points.
namespace Autodesk.Revit.DB;

public abstract class Curve : GeometryObject
{
    protected XYZ Start;
    protected XYZ End;

    public XYZ GetEndPoint(int index) => index == 0 ? Start : End;

    /// <summary>A reference to the curve's end at that index, carrying the end's point.</summary>
    public Reference GetEndPointReference(int index) => new(GetEndPoint(index));

    public double Length => Start.DistanceTo(End);

    /// <summary>
    /// Overlap, with the crossing point, when the two segments cross; otherwise Disjoint.
    /// </summary>
    public SetComparisonResult Intersect(Curve other, out IntersectionResultArray results)
    {
        results = new IntersectionResultArray();
        var point = CurveIntersection.CrossingPoint(Start, End, other.Start, other.End);
        if (point == null)
        {
            return SetComparisonResult.Disjoint;
        }

        results.Append(new IntersectionResult { XYZPoint = point });
        return SetComparisonResult.Overlap;
    }
}

public class Line : Curve
{
    private Line(XYZ start, XYZ end)
    {
        Start = start;
        End = end;
    }

    public static Line CreateBound(XYZ start, XYZ end) => new(start, end);

    public XYZ Direction => End.Subtract(Start).Normalize();
}

public class GeometryObject
{
}
