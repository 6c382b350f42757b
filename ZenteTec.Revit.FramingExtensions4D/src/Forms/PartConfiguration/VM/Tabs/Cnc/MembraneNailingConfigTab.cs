/*
 * Declares the membrane nailing tab for the CNC configuration. Its constructor sets a fixed tag, a
 * caption with fallback text and the MembraneNailing_Tab images, then calls SetDefaultImages once
 * the folder and base name are set.
 */
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using System.Text;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Purpose : Defines Membrane Nailing configuration tab.    
    /// </summary>
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            // The base name is a stem rather than a file name. The folder above and this stem are
            // handed to SetDefaultImages together.
            BaseImageName = $"MembraneNailing_Tab";
            SetDefaultImages();

        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

    }
}
