using System;
using System.Reflection;
using Autodesk.Revit.DB;

namespace ZenteTec.ElementUtils
{
    public static class ParameterUtilsAc
    {
        /// <summary>
        /// The parameter of that name on the element's type; null when the type has none.
        /// </summary>
        public static Parameter GetTypeParameter(Element element, string name)
        {
            return element.Document?.GetElement(element.GetTypeId())?.LookupParameter(name);
        }

        public static double GetParameterValueAsDoubleNotNullable(Parameter parameter)
        {
            return parameter?.AsDouble() ?? 0;
        }
    }
}

namespace ZenteTec.Revit.UnitUtilities
{
    public static class MyUnit
    {
        /// <summary>
        /// The host's internal feet as inches, rounded to the digits.
        /// </summary>
        public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(double value, Document doc, int digits)
        {
            return Math.Round(value * 12, digits);
        }
    }
}

namespace ZenteTec.CncWood
{
    /// <summary>
    /// This part's product name and version, as its assembly states them.
    /// </summary>
    public static class CurrentPackage
    {
        public static PackageInfo Component { get; } = new PackageInfo(typeof(CurrentPackage).Assembly);
    }

    public class PackageInfo(Assembly assembly)
    {
        public string DisplayName { get; } = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
        public string DisplayVersion { get; } = assembly.GetName().Version.ToString();
    }
}
