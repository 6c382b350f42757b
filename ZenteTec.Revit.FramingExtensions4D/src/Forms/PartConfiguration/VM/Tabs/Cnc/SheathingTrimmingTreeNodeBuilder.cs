/*
 * Builds the Sheathing Trimming node of the configuration tree and keeps its tabs in step with a
 * SheathingTrimmingConfiguration. The builder is set up through fluent calls, and Provide needs
 * ForConfiguration and UsingTabBuilder to have been called first. Provide creates the node and one
 * add/remove tab per config item, and the one shared tab builder builds all of these tabs. Each
 * tab carries AddTab and RemoveTab as callbacks. These change the configuration's item list and
 * the current node's tab collection together, then rebind the main window's tab control.
 */
using ZenteTec.CommonControls.UI.TreeConfiguration;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using ZenteTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;
using ZenteTec.Wpf.Extensions.ObservableCollections;
using System;
using System.Text;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingTrimmingTreeNodeBuilder
    {
        /// <summary>
        /// AddTab and RemoveTab edit this window's current NodeData, and rebind its tc tab control
        /// after each change.
        /// </summary>
        private TreeConfigMainWindow _mainView;
        private SheathingTrimmingConfiguration _config;
        private AddRemoveConfigurationTabBuilder _tabBuilder;
        private string _treeImagesBasePath;
        private AdvancedExportSettingsVisibility _visibilitySettings;
        private SheathingTrimmingTreeNodeBuilder(TreeConfigMainWindow mainView)
        {
            _mainView = mainView;
        }

        public static SheathingTrimmingTreeNodeBuilder ForTreeConfigMainWindow(TreeConfigMainWindow mainView)
        {
            return new SheathingTrimmingTreeNodeBuilder(mainView);
        }

        public SheathingTrimmingTreeNodeBuilder UsingVisibilitySettings(AdvancedExportSettingsVisibility settings)
        {
            _visibilitySettings = settings;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder SetTabImageBasePath(string treeImagesBasePath)
        {
            _treeImagesBasePath = treeImagesBasePath;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder ForConfiguration(SheathingTrimmingConfiguration configuration)
        {
            _config = configuration;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder UsingTabBuilder(AddRemoveConfigurationTabBuilder tabBuilder)
        {
            _tabBuilder = tabBuilder;
            return this;
        }

        public TreeViewNodeProvider Provide()
        {
            var nodeTree = new TreeViewNodeProvider(
                Ac.Mui.Localization.GetString("globalCaptionSheetingTrimmingConfig", "Sheathing Trimming")
            , new ObservableCollectionEx<ITreeViewTabProvider>(),
            "SheetingTrimmingConfig")
            {
                VisibilitySettings = _visibilitySettings,
                ImageResourceName = _treeImagesBasePath + "OpeningTrimmingTree.png",
            };
            nodeTree.Data = nodeTree;

            // Tab order follows the order of ConfigItems. AddTab and RemoveTab keep the two lists
            // matched by appending or removing on both.
            foreach (var item in _config.ConfigItems)
            {
                nodeTree.TabsProvider.Add(CreateTab(item));
            }
            return nodeTree;
        }

        /// <summary>
        /// Every value the tab builder uses is set again on each call, because the builder is
        /// shared and would otherwise carry over the previous tab's settings. Only the data context
        /// differs between tabs.
        /// </summary>
        private ITreeViewTabProvider CreateTab(SheetingTrimmingConfig configItem)
        {
            return _tabBuilder
                    .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(AddTab, true))
                    .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(RemoveTab, true))
                    .SetTagName("SheetingTrimmingConfigTab")
                    .SetDisplayName(FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming", "Sheathing Trimming"))
                    .SetTabInnerImage("pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SheathingTrimming_Tab_2D.png")
                    .SetDataContext(configItem).Build();
        }

        public void AddTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            // Any exception here is caught and discarded, so a failed add shows nothing to the
            // user. A change made before the failure stays in place.
            try
            {
                // At most ten trimming configurations are allowed. With ten present, a click does
                // nothing.
                if (_config.ConfigItems.Count == 10)
                    return;

                // Works on the node the window currently shows, not on the node returned by
                // Provide.
                var nodeTree = _mainView.NodeData as TreeViewNodeProvider;
                if (nodeTree == null)
                    return;

                // Copies the config of the tab whose add action fired, so the new tab starts from
                // its settings. A null copy stops the add.
                var configItem = ObjectCopier.CloneXML(tabsProvider.Data as SheetingTrimmingConfig);
                if (configItem == null)
                    return;

                // A fresh Uid keeps the copy distinct from its source. Its valid layers are then
                // inverted through InverseUtilizedLayers.
                configItem.Uid = Guid.NewGuid().ToString();
                configItem.ValidForLayers.InverseUtilizedLayers();

                _config.ConfigItems.Add(configItem);
                var newItemTabProvider = CreateTab(configItem);
                nodeTree.TabsProvider.Add(newItemTabProvider);
                // ItemsSource is assigned again before the selection is set, so the control shows
                // the updated collection and the new tab becomes the active one.
                _mainView.tc.ItemsSource = nodeTree.TabsProvider;
                _mainView.tc.SelectedItem = newItemTabProvider;
            }
            catch { }
        }

        public void RemoveTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            try
            {
                // At least one trimming configuration must remain, so the last tab cannot be
                // removed.
                if (_config.ConfigItems.Count == 1)
                    return;

                var nodeTree = _mainView.NodeData as TreeViewNodeProvider;
                if (nodeTree == null)
                    return;

                _config.ConfigItems.Remove(tabsProvider.Data as SheetingTrimmingConfig);
                // The index is taken before removal, and afterwards the tab before it is selected.
                // For example, removing index 3 selects index 2. Removing index 0 selects the new
                // index 0, which is the tab that followed. A tab not found gives -1, which leaves
                // no tab selected.
                var removedIndex = nodeTree.TabsProvider.IndexOf(tabsProvider);
                nodeTree.TabsProvider.Remove(tabsProvider);
                _mainView.tc.ItemsSource = nodeTree.TabsProvider;
                _mainView.tc.SelectedIndex = removedIndex > 0 ? removedIndex - 1 : removedIndex;
            }
            catch { }
        }
    }
}
