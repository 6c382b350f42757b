// Stand-in for the host program's API: a plane through an origin with a unit normal.
namespace Autodesk.Revit.DB;

public class Plane : GeometryObject
{
    private Plane(XYZ normal, XYZ origin)
    {
        Normal = normal.Normalize();
        Origin = origin;
    }

    public XYZ Normal { get; }
    public XYZ Origin { get; }

    public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new(normal, origin);
}
