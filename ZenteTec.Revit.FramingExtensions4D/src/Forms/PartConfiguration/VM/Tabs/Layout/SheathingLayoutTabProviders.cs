/*
 * Declares eight tab providers for the sheathing layout section of the tree, as four inner and
 * outer pairs: additional opening offset, division profile, sheathing layout and sheathing mark.
 * Both tabs of a pair share one TAG. Each inner tab takes the globalCaptionInnerSheating caption
 * and the Sheathing_LayoutTree_Tab1 images. Each outer tab takes the globalCaptionOuterSheating
 * caption and Tab2. Every constructor sets the image folder and base name before calling
 * SetDefaultImages from the base class.
 */
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using ZenteTec.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    /// <summary>
    /// Purpose : Defines Additional Opening Offset Inner tab.    
    /// </summary>
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            // Same tag as the outer provider below. The two differ only in caption and image set.
            TAG = "AdditionalOpeningOffsetTab";
            // Only the key is passed, with no fallback text, unlike the CNC tabs that take a
            // default caption.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = $"Sheathing_LayoutTree_Tab1";
            // Runs last, so the SheathingLayout folder and the Tab1 base name are already set.
            SetDefaultImages();

        }



        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }


    }

    /// <summary>
    /// Purpose : Defines Additional Opening Offset Outter tab.    
    /// </summary>
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Tab2 is the image set used by every outer provider in this file.
            BaseImageName = $"Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }

    /// <summary>
    /// Purpose : Defines Division Profile Inner tab.    
    /// </summary>
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileInnerTabProvider()
        {
            // Shared with DivisionProfileOuterTabProvider. The pair differs only in caption and
            // image.
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = $"Sheathing_LayoutTree_Tab1";
            SetDefaultImages();

        }



        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }


    }

    /// <summary>
    /// Purpose : Defines Division Profile Outter tab.    
    /// </summary>
    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider()
        {
            TAG = "DivisionProfileTab";
            // Same outer caption key as the other three outer providers. The tag is what ties this
            // one to division profiles.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = $"Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }

    /// <summary>
    /// Purpose : Defines Sheating Layout Inner tab.    
    /// </summary>
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutInnerTabProvider()
        {
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
            // The image folder is SheathingLayout rather than the CNC folder, as for every
            // provider in this file.
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = $"Sheathing_LayoutTree_Tab1";
            SetDefaultImages();

        }



        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }


    }

    /// <summary>
    /// Purpose : Defines Sheating Layout Outter tab.    
    /// </summary>
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutOuterTabProvider()
        {
            // This pair's tag is spelled SheathingLayoutTab, while the mark pair below uses
            // SheatingMarkTab. Any lookup by TAG has to use these exact strings.
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = $"Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }

    /// <summary>
    /// Purpose : Defines Sheating Mark Inner tab.    
    /// </summary>
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkInnerTabProvider()
        {
            // Both mark providers carry this tag, written with this spelling.
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = $"Sheathing_LayoutTree_Tab1";
            SetDefaultImages();

        }



        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }


    }

    /// <summary>
    /// Purpose : Defines Sheating Mark Outter tab.    
    /// </summary>
    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkOuterTabProvider()
        {
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = $"Sheathing_LayoutTree_Tab2";
            // Outer image set again. Only the tag and the class set this tab apart from the other
            // three outer providers.
            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }


}
