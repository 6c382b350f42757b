namespace ZenteTec.Revit.FramingExtensions4D.Classes.Mark.Numbering
{
    /// <summary>
    /// A stored numbering setup.
    /// </summary>
    public class NumberingSetupConfiguration
    {
    }

    public enum SortAndNumberingType
    {
        SortStrConnectionsByMark,
    }
}
