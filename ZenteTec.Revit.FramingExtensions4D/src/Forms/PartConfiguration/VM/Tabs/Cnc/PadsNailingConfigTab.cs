/*
 * Declares the pads nailing tab for the CNC configuration. Its constructor sets a fixed tag, a
 * caption with a Pads fallback and the PadsNailing_Tab image set, then calls SetDefaultImages.
 */
using System.Text;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Purpose : Defines Pads Nailing configuration tab.    
    /// </summary>
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            TAG = "PadsNailingConfigTab";
             // Here the image folder is assigned before the caption. Only SetDefaultImages must
             // come after both the folder and the base name.
             BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
            BaseImageName = $"PadsNailing_Tab";
            SetDefaultImages();

        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

    }
}
