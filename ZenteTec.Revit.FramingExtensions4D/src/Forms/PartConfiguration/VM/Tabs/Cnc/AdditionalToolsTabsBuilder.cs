/*
 * Supplies tab providers for the CNC section of the configuration tree.
 * AddRemoveConfigurationTabBuilder is a fluent builder. Each setter stores one value on the same
 * instance and returns it. Build then copies the stored values into a new
 * TreeViewTabProviderWithAddRemove, whose constructor receives the two add and remove actions. The
 * three nailing tab classes need no builder: each constructor fills in its tag, captions and image
 * names, then calls SetDefaultImages from MouseMoveChangeImageTabBase.
 */
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using ZenteTec.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;
using System.Text;
using ZenteTec.Wpf.Extensions.ObservableCollections;
using ZenteTec.CommonControls.UI.TreeConfiguration;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using ZenteTec.ElementUtils;
using System.Windows.Controls;
using System.Windows;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {

        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Build uses this default inner image unless SetTabInnerImage replaces it. A builder
        /// reused for several tabs keeps the last image set rather than returning to this default.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        /// <summary>
        /// Both actions pass unchanged into the constructor of every provider that Build creates.
        /// SheathingTrimmingTreeNodeBuilder fills them with its AddTab and RemoveTab methods.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        /// <summary>
        /// Held as object and assigned to the provider's Data. SheathingTrimmingTreeNodeBuilder
        /// passes in the config item a tab edits, and later reads it back from Data to copy it or
        /// remove it.
        /// </summary>
        private object _dataContext;



        /// <summary>
        /// Start of a chain. Every setter below returns this same instance, so the calls can be
        /// strung together and ended with Build.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call creates a new provider, so one builder can yield many tabs. The fields are not
        /// reset afterwards: any value not set again before the next Build carries over from the
        /// previous tab.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
    /// <summary>
    /// Purpose : Defines CNC Nailing tab.    
    /// </summary>
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            // The tab caption and the group box header come from the same localization key, and no
            // fallback text is passed.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = $"CNC_Nailing_Tab1";
            // Called only after BaseImagePath and BaseImageName are assigned, so it runs with this
            // tab's folder and base name already in place.
            SetDefaultImages();

        }

    }

    /// <summary>
    /// Purpose : Defines Interior sheating nailing but same configuration.    
    /// </summary>
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {

            // Both captions come from keys and fallback texts chosen by the caller, so one class
            // serves any interior sheathing variant. The tag and the images stay fixed.
            TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = $"CNC_Nailing_Tab1";
            SetDefaultImages();

        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

    }

    /// <summary>
    /// Purpose : Defines Exterior sheating nailing but same configuration.    
    /// </summary>
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {

            // Differs from InteriorSheatingNailingTab only in its tag. The caption keys come from
            // the caller, and the image base name CNC_Nailing_Tab1 is shared with the other two
            // nailing tabs.
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = $"CNC_Nailing_Tab1";
            SetDefaultImages();

        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

    }
}
