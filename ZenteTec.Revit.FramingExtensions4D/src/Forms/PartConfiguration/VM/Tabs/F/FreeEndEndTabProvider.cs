/*
 * Sets up a part connection settings tab for free end-to-end sheathing by giving it a tag, a
 * localized caption, and a resource image folder and base name, then loading the default images.
 */
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
{
    public FreeEndEndTabProvider()
    {
        this.TAG = "PartConnectionSettingsTab";
        this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");

        BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\";
        BaseImageName = "EndConnectionTree_Tab4";

        // Called last, after the image folder and base name have been set.
        this.SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {

    }
}
