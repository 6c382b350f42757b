namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public enum UserProficiencyLevel
    {
        Beginer,
        Advanced,
    }
}
