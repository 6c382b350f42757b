using Autodesk.Revit.DB.Structure;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Utils
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The stud type's caption: its description, localized.
        /// </summary>
        public static string GetEnumName(StudType studType, ConfigurationType configuration, StructuralMaterialType material, string tag)
        {
            return FramingLocalizationUtils.GetString(studType.GetDescription());
        }
    }
}
