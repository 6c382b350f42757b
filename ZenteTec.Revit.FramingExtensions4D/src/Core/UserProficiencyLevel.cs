namespace ZenteTec.Revit.FramingExtensions4D.Core
{
    public enum UserProficiencyLevel
    {
        Beginer,
        Advanced,
    }
}
