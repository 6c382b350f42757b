namespace ZenteTec.Revit.FramingExtensions4D.Classes.Enums
{
    public enum PointFaceOrHostBasedFilter
    {
        All,
        OnlyFaceBased,
        OnlyHosted,
    }
}
