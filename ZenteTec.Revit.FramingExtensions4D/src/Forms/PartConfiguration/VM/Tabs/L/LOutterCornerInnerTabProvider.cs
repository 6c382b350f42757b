/*
 * Sets up the tab for the L-shaped outer corner with inner sheathing. The constructor assigns the
 * tag, the localized caption, the image folder and the base name, then sets the default images.
 */
using Ac.Mui;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{

    /// <summary>
    /// Описывает вкладку выбора конфигурации Г-образного внешнего угла
    /// </summary>
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath = @"pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Inner-Sheating\";
            // The T-connection tab also uses the Tab1 base name, but its images sit in a different
            // folder.
            BaseImageName = "LConnectionTree_Tab1";

            // изображения по умолчанию
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
