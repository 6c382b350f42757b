/*
 * Declares the rotated plates nailing tab for the CNC configuration. Its constructor sets a fixed
 * tag, a caption with a Rotated Plates fallback and the RotatedPlatesNailing_Tab images, then
 * calls SetDefaultImages.
 */
using System.Text;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Purpose : Defines Rotated Plates Nailing configuration tab.    
    /// </summary>
    public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public RotatedPlatesNailingConfigTab()
        {
            TAG = "RotatedPlatesNailingConfigTab";
             BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");
            BaseImageName = $"RotatedPlatesNailing_Tab";
            // Runs last, after both the folder and the base name exist. Moving it above either
            // assignment would start it without this tab's image settings.
            SetDefaultImages();

        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

    }
}
