/*
 * Declares the element identification tab for the CNC configuration. Its constructor sets a fixed
 * tag, a localized caption and the image folder and base name, then calls SetDefaultImages once
 * those are in place.
 */
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using System.Text;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Purpose : Defines Element Naming configuration tab.    
    /// </summary>
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            // The second argument is the default text for this key.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = $"CNC_Mark_Tab";
            SetDefaultImages();

        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
