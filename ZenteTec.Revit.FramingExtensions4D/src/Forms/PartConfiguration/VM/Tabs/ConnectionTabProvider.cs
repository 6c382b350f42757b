/*
 * Sets up the tab for T-connection sheathing. The constructor fills in a tag, a localized caption,
 * an image folder and a base image name, then sets the default images.
 */
using Ac.Mui;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Описывает вкладку выбора конфигурации Т-образного соединения
    /// </summary>
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Вкладка выбора конфигурации Т-образного соединения
        /// </summary>
        public ConnectionTabProvider()
        {
            // Every tab provider shown here sets this same tag string.
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");

            // A WPF pack URI naming a resource folder inside the
            // ZenteTec.Revit.FramingExtensions4D assembly.
            BaseImagePath = @"pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\T\";
            BaseImageName = "TConnectionTree_Tab1";

            // изображения по умолчанию
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
