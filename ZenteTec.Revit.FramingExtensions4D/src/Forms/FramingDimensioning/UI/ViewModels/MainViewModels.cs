using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the collapsable main window of a running dimensioning tool.
    /// </summary>
    public class AsyncMainViewModel : ViewModelBaseForDetails
    {
    }

    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }

    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }

    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Called once, when the view has loaded.
        /// </summary>
        public void Load()
        {
            ViewLoaded();
        }
    }
}
