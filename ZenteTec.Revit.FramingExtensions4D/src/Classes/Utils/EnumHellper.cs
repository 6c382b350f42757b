using System;
using System.ComponentModel;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumHellper
    {
        /// <summary>
        /// The member's Description attribute text, or its name when it has none.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
            return attribute?.Description ?? value.ToString();
        }
    }

    public static class EnumExtensions
    {
        public static string GetDescription(this Enum value)
        {
            return EnumHellper.GetDescription(value);
        }
    }
}
