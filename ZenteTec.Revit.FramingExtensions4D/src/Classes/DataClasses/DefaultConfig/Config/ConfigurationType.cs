using System.ComponentModel;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    public enum ConfigurationType
    {
        [Description("<None>")]
        NONE,
        Wood,
        WoodLog,
        Siding,
        VerticalSiding,
        Batting,
    }
}
