/*
 * Sets up the part connection settings tab for outer sheathing at start-end connections with a
 * tag, a localized caption, and a resource image folder and base name.
 */
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
public class FreeStartEndOuter : MouseMoveChangeImageTabBase
{
    public FreeStartEndOuter()
    {
        TAG = "PartConnectionSettingsTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");

        BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
        // The base name differs from the inner tab's "EndConnectionTree_Tab1".
        BaseImageName = "EndConnectionTree_Tab2";

        // Called last, after both image fields are set.
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {

    }
}
