using System;
using System.IO;
using System.Reflection;
using Autodesk.Revit.DB;

namespace ZenteTec.Utilities
{
    public static class ReflectionUtils
    {
        /// <summary>
        /// Copies each public property of the base type that can be read and written.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase source, TDerived target) where TDerived : TBase
        {
            foreach (var property in typeof(TBase).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite)
                {
                    property.SetValue(target, property.GetValue(source));
                }
            }
        }
    }

    public static class DoubleUtilities
    {
        public const double Tolerance = 1e-9;

        public static bool IsDoublesEqual(double a, double b)
        {
            return Math.Abs(a - b) < Tolerance;
        }
    }
}

namespace ZenteTec.Utilities.Extensions
{
    public static class ElementIdExtensions
    {
        public static long IntOrLong(this ElementId id)
        {
            return id.Value;
        }
    }
}

namespace ZenteTec.Utilities.AppDomainUtils
{
    /// <summary>
    /// Program settings that the host program sets as data of the AppDomain.
    /// </summary>
    public static class ConfigAppDomain
    {
        public const string ComponentLibraryPathKey = "ComponentLibraryPath";
        public const string IsMetricKey = "IsMetric";

        /// <summary>
        /// The component library's Metric or Imperial folder, after the current unit system.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            var root = (string)AppDomain.CurrentDomain.GetData(ComponentLibraryPathKey);
            var isMetric = AppDomain.CurrentDomain.GetData(IsMetricKey) is true;
            return Path.Combine(root, isMetric ? "Metric" : "Imperial");
        }
    }
}
