// Stand-in for the host program's API: types of wall, floor and roof hosts.
using System.Drawing;

namespace Autodesk.Revit.DB;

public class HostObjAttributes : ElementType
{
    /// <summary>The host renders type previews; the stand-in has none.</summary>
    public Bitmap GetPreviewImage(Size size) => null;
}

public enum WallKind
{
    Unknown = -1,
    Basic,
    Curtain,
    Stacked,
}

public class WallType : HostObjAttributes
{
    public WallKind Kind { get; set; }
}
