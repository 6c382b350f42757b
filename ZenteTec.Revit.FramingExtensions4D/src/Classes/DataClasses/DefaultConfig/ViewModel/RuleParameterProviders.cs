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
        private static readonly (int Value, string Numeral)[] Roman =
            { (1000, "M"), (900, "CM"), (500, "D"), (400, "CD"), (100, "C"), (90, "XC"), (50, "L"), (40, "XL"), (10, "X"), (9, "IX"), (5, "V"), (4, "IV"), (1, "I") };

        public int Index { get; set; }

        /// <summary>
        /// Nothing for the first nogging, then the Roman number of index + 1: " II", " III" and so on.
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
            {
                return "";
            }

            var number = index + 1;
            var text = " ";
            foreach (var (value, numeral) in Roman)
            {
                for (; number >= value; number -= value)
                {
                    text += numeral;
                }
            }

            return text;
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
