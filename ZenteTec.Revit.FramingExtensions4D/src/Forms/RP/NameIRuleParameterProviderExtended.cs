using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using ZenteTec.Wpf.Extensions.ObservableCollections;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A node of the settings tree and the rule parameter providers it shows.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }
    }
}
