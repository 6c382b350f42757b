namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// Which elements of a view, by their side, get dimensions.
    /// </summary>
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Sides,
    }
}
