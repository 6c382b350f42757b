using System.Collections.Generic;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// A group of rule parameters shown as one tab.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; set; }
        string GroupName { get; set; }
        StudType StudsType { get; set; }
        string DisplayName { get; set; }
    }

    public class RuleParameterExtendedProvider : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
    }

    public class RuleParameter
    {
        public object ValueObject { get; set; }
    }
}

namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    public class NoggingInfoVM : RuleParameterExtendedProvider
    {
        private static readonly string[] Roman = { "I", "II", "III", "IV", "V", "VI", "VII", "VIII", "IX", "X" };

        public int Index { get; set; }

        /// <summary>
        /// Nothing for the first nogging, then " II", " III" and so on.
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            return index <= 0 ? "" : " " + Roman[index];
        }
    }

    public class NoggingBlockVm : RuleParameterExtendedProvider
    {
        public int Index { get; set; }

        /// <summary>
        /// A space and the block's number counted from one.
        /// </summary>
        public string GetIndexString()
        {
            return " " + (Index + 1);
        }
    }
}

namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// A provider shown as two tabs, whose parameters may hold further providers.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : RuleParameterExtendedProvider
    {
        public List<RuleParameter> RuleParameters { get; set; } = new List<RuleParameter>();
    }
}
