/*
 * Sets up the tab for free-end sheathing in the same way as the other tab providers. The one
 * difference is that its caption comes from FramingLocalizationUtils instead of Localization.
 */
using Ac.Mui;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Описывает вкладку выбора конфигурации закрытого конца
    /// </summary>
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Вкладка выбора конфигурации закрытого конца
        /// </summary>
        public FreeEndStartTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            // The caption key is looked up with an empty string passed as the second argument.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing", "");
            BaseImagePath = @"pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer-Inner\";
            // Base name of this tab's images inside the Free-End-Outer-Inner folder set just
            // above.
            BaseImageName = "EndConnectionTree_Tab3";

            // изображения по умолчанию
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
