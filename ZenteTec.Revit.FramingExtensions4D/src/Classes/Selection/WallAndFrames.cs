namespace ZenteTec.Revit.FramingExtensions4D.Classes.Selection
{
    /// <summary>
    /// A selected wall and the frames made for it.
    /// </summary>
    public class WallAndFrames
    {
    }
}
