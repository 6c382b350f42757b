namespace ZenteTec.Revit.FramingExtensions4D.Classes.Common.Model
{
    /// <summary>
    /// A stored configuration as offered for selection.
    /// </summary>
    public class DisplayModel
    {
        public string Name { get; set; }
    }
}
