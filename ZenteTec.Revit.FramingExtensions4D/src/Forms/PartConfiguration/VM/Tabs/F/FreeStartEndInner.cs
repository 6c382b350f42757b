/*
 * Sets up the part connection settings tab for inner sheathing at start-end connections with a
 * tag, a localized caption, and an image folder and base name.
 */
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
public class FreeStartEndInner : MouseMoveChangeImageTabBase
{
    public FreeStartEndInner()
    {
        TAG = "PartConnectionSettingsTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");

        // This is a WPF pack URI to a resource folder inside the FramingExtensions4D assembly,
        // ending in a backslash.
        BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
        BaseImageName = "EndConnectionTree_Tab1";

        // Called only after both image fields are set.
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {

    }
}
