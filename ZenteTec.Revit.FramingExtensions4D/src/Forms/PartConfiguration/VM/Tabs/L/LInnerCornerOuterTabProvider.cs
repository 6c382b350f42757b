/*
 * Sets up the tab for the L-shaped inner corner with outer sheathing, using the same constructor
 * pattern as the other L-corner tabs.
 */
using Ac.Mui;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{

    /// <summary>
    /// Описывает вкладку выбора конфигурации Г-образного внутреннего угла
    /// </summary>
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Assigns all four properties first and calls SetDefaultImages last.
        /// </summary>
        public LInnerCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            // This caption key differs from the inner-inner tab's key only by the word Outer.
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = @"pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab4";

            // изображения по умолчанию
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
