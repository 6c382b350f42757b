/*
 * Declares the siding trimming tab for the CNC configuration. Its constructor sets a fixed tag, a
 * caption with a Siding Trimming fallback and the SidingTrimming_Tab images, then calls
 * SetDefaultImages once the folder and base name are set.
 */
using System.Text;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Purpose : Defines Siding Trimming configuration tab.    
    /// </summary>
    public class SidingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {
        public SidingTrimmingConfigTab()
        {
            TAG = "SidingTrimmingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSidingTrimming", "Siding Trimming");
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            // This stem and the CNC folder above are both in place before SetDefaultImages runs.
            BaseImageName = $"SidingTrimming_Tab";
            SetDefaultImages();

        }



        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }


    }
}
