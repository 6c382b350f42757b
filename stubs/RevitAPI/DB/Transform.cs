// Stand-in for the host program's API: a transform that moves points by a translation.
namespace Autodesk.Revit.DB;

public class Transform
{
    private Transform(XYZ origin)
    {
        Origin = origin;
    }

    public static Transform Identity => new(XYZ.Zero);

    public XYZ Origin { get; }

    public static Transform CreateTranslation(XYZ vector) => new(vector);

    public XYZ OfPoint(XYZ point) => point + Origin;
}
