/*
 * Sets up a part connection settings tab for outer sheathing at an L-shaped outer corner, giving
 * it a tag, a localized caption, and an image folder and base name.
 */
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
{
    public LOuterCornerOuterTabProvider()
    {
        TAG = "PartConnectionSettingsTab";
        // The key is spelled as stored in the localization resources.
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");

        BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
        BaseImageName = "LConnectionTree_Tab3";

        // Called last, after both image fields are set.
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {

    }
}
