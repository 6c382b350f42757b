using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ZenteTec.Revit.FramingExtensions4D.Core
{
    /// <summary>
    /// Settings of the running program.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        public static bool OPEN_ALL_TREE = false;
        public static UserProficiencyLevel UserProficiencySmartDimensions = UserProficiencyLevel.Beginer;
    }
}
