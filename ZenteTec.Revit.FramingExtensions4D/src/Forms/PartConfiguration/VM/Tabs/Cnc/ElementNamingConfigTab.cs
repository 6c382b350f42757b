/*
 * Declares a tab provider whose constructor sets the same tag, caption key and image base name as
 * ElementIdNameConfigTab. It then calls SetDefaultImages after the image folder and name are set.
 */
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using System.Text;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Purpose : Defines Panel Naming configuration tab.    
    /// </summary>
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            // CNC_Mark_Tab is also the default base name in TreeConfigTabBuilder, so that builder
            // yields this image set when no name is given.
            BaseImageName = $"CNC_Mark_Tab";
            SetDefaultImages();

        }



        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }


    }
}
