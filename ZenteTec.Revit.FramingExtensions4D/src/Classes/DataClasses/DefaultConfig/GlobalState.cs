using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB.Structure;
using ZenteTec.Revit.FramingExtensions4D.Core;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame,
    }

    /// <summary>
    /// Settings of the running program.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        public static bool OPEN_ALL_TREE = false;
        public static UserProficiencyLevel UserProficiencySmartDimensions = UserProficiencyLevel.Beginer;
    }

    /// <summary>
    /// The host type and the configuration that the running tool works on.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static FrameHostType FrameHostType = FrameHostType.WallFrame;
        public static FrameConfigurationBase Configuration;

        /// <summary>"Wall", "Floor" or "Roof".</summary>
        public static string GetFrameHostString()
        {
            return FrameHostType.ToString().Replace("Frame", "");
        }

        public static bool IsRoof()
        {
            return FrameHostType == FrameHostType.RoofFrame;
        }

        public static bool IsConcreteTool()
        {
            return Configuration?.StrMaterialType == StructuralMaterialType.Concrete;
        }
    }
}
