/*
 * Sets up the tab for the L-shaped inner corner with inner sheathing. The constructor assigns the
 * tag, the localized caption, the image folder and the base name, then sets the default images.
 */
using Ac.Mui;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{

    /// <summary>
    /// Описывает вкладку выбора конфигурации Г-образного внутреннего угла
    /// </summary>
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

            BaseImagePath = @"pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Inner-Sheating\";
            // Uses the Tab2 image name, while the other two L-corner tabs use Tab4 and Tab1.
            BaseImageName = "LConnectionTree_Tab2";

            // изображения по умолчанию
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
