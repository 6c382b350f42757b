using System.Globalization;
using System.Linq;
using Xunit;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;
using ZenteTec.Revit.FramingExtensions4D.Forms;
using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using ZenteTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using ZenteTec.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using ZenteTec.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using ZenteTec.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using ZenteTec.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ZenteTec.Tests;

public class ConfigurationTabsTests
{
    private const string Images = "pack://application:,,,/ZenteTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\";

    [Fact]
    public void SmartAssembliesTree_HasFourNodesAndRefreshesTabImagesOnSettingsChange()
    {
        var settings = new SmartAssembliesSettingsVM();
        var window = new SmartAssembliesTreeWindowVM(settings);
        Assert.Equal(new[] { 6, 1, 1, 1 }, window.TreeNodes.Select(n => n.TabsProvider.Count));
        var tabs = window.TreeNodes[0].TabsProvider.Cast<TreeViewTabProviderBase>().ToList();
        Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\OpeningsNSDC.png", tabs[4].TabInnerImage);

        settings.JoinOpeningsInOneLine = true;
        settings.CutIsOpeningIfBiggerThen = 5;
        Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\OpeningsNSJDO.png", tabs[4].TabInnerImage);

        settings.MainElementPriorities.Priorities[2].CreateDimensions = true;
        Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\CommonDimensioningB.png", tabs[0].TabInnerImage);

        settings.PositioningRule = DimensionPositioningRules.FromBottomOrLeft;
        Assert.EndsWith("DimensioningRulesTL.png", tabs[1].TabInnerImage);
    }

    [Fact]
    public void Tabs_CarryTheirTagCaptionAndDefaultImage()
    {
        var naming = new ElementIdNameConfigTab();
        Assert.Equal(("ElementIdNameConfigTab", "Element Identification", Images + "CNC\\CNC_Mark_Tab_2D.png"), (naming.TAG, naming.DisplayName, naming.TabInnerImage));

        var corner = new LInnerCornerInnerTabProvider();
        Assert.Equal("globalCaptionInnerInnerSheating", corner.DisplayName);
        Assert.EndsWith("_2D.png", corner.TabInnerImage);

        var nesting = new SheathingNestingConfigTab("code", "Nesting", "group", "Group");
        Assert.Equal(("SheathingNestingTab", "Nesting", "Group", null), (nesting.TAG, nesting.DisplayName, nesting.GroupBoxDisplayName, nesting.TabInnerImage));

        var language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant();
        var endFaces = new PointEndFacesTab(null, null, null, null);
        Assert.EndsWith("\\Tabs\\PointEndFacesTree_Tab1_2D_" + language + ".png", endFaces.TabInnerImage);
    }

    [Fact]
    public void TreeConfigTabBuilder_ReplacesTheTabsOwnValuesAndImages()
    {
        var data = new object();
        var tab = new TreeConfigTabBuilder<ConnectionTabProvider>().SetTagName("Tag").SetDisplayName("Caption")
            .SetBaseImageName("Other").SetTabOutterImageVisible(true).SetGroupBoxDisplayName("Group").SetDataContext(data).Build();

        Assert.Equal(("Tag", "Caption", "Group", true, data), (tab.TAG, tab.DisplayName, tab.GroupBoxDisplayName, tab.TabOutterImageVisible, tab.Data));
        Assert.Equal(Images + "CNC\\Other_2D.png", tab.TabInnerImage);
    }

    [Fact]
    public void AddRemoveTabs_RunTheirActionsWithThemselvesWhenAllowed()
    {
        TreeViewTabProviderWithAddRemove added = null, removed = null;
        var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("T").SetDisplayName("D").SetDataContext(5)
            .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(t => added = t, true))
            .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(t => removed = t, true)).Build();
        Assert.Equal(("T", "D", 5), (tab.TAG, tab.DisplayName, tab.Data));
        Assert.EndsWith("SidingNailing_Tab_2D.png", tab.TabInnerImage);

        tab.AddTab();
        tab.RemoveTab();
        Assert.Same(tab, added);
        Assert.Same(tab, removed);

        removed = null;
        var refused = new PointSideFacesTab(null, new WeakAction<TreeViewTabProviderWithAddRemove>(t => removed = t, true), null, new WeakFunc<bool>(() => false, true));
        refused.RemoveTab();
        Assert.Null(removed);
    }

    [Fact]
    public void NameEntry_OkOnlyForAChangedFreeValidName()
    {
        var vm = new GetValueViewModel("A");
        vm.SetReservedValues(new[] { "Taken" });
        var raised = 0;
        vm.OkCommand.CanExecuteChanged += (_, _) => raised++;

        Assert.False(vm.OkCommand.CanExecute(null));
        vm.Value = "Taken";
        Assert.False(vm.OkCommand.CanExecute(null));
        vm.Value = "B?";
        Assert.False(vm.OkCommand.CanExecute(null));
        vm.Value = "B";
        Assert.True(vm.OkCommand.CanExecute(null));
        Assert.Equal(3, raised);

        bool? closed = null;
        vm.Close += result => closed = result;
        vm.OkCommand.Execute(null);
        Assert.True(closed);
    }
}
