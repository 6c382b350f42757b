namespace ZenteTec.Revit.FramingExtensions4D.Classes.Enums
{
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Sides,
    }

    public enum PointFaceOrHostBasedFilter
    {
        All,
        OnlyFaceBased,
        OnlyHosted,
    }
}
