using System.Linq;
using Autodesk.Revit.DB.Structure;
using Xunit;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using ZenteTec.Revit.FramingExtensions4D.Forms;
using ZenteTec.Revit.FramingExtensions4D.Forms.RP;
using ZenteTec.Wpf.Extensions.ObservableCollections;
using FrameConfigurationBase = Ac.Revit.Framing4D.UI.ViewModels.FrameConfigurationBase;

namespace ZenteTec.Tests;

/// <summary>
/// Reads and sets the program's global state, so its tests run one after another.
/// </summary>
public class SettingsTreeTests
{
    [Fact]
    public void WallFloorAndRoofTrees_GiveTheirCaptionsIconsVisibilityAndPreviews()
    {
        var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
        Assert.Equal("Wall globalCaptionFraming", wall.WallFraming.DisplayName);
        Assert.Equal("globalCaptionLConnection", wall.LConnection.DisplayName);
        Assert.Equal("OpeningFrame", wall.WallFraming.PreviewResourceImage);

        var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        Assert.Equal(FrameHostType.FloorFrame, floor.Ft);
        Assert.Equal((true, false, false), (floor.WindowFraming.IsVisible, floor.DoorFraming.IsVisible, floor.LConnection.IsVisible));
        Assert.Equal("FloorOpeningFrame", floor.WallFraming.PreviewResourceImage);
        Assert.Equal("Bridging", floor.Nogging2.PreviewResourceImage);
        Assert.EndsWith("Tree\\FloorFrame\\Noging.png", floor.Nogging.ResourceImage);
        Assert.Equal("globalCaptionRidgeStudFloor", floor.Ridge.DisplayName);

        var steelWall = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
        Assert.EndsWith("Tree\\Bridging.png", steelWall.Nogging.ResourceImage);
        Assert.Equal("Bridging", steelWall.Nogging.PreviewResourceImage);

        GLOBAL_STATE.FrameHostType = FrameHostType.RoofFrame;
        try
        {
            Assert.Equal("globalCaptionStudTopBottomPlateTreeNodeTextRoof", new TreeNodesInfoVM().WallFraming.DisplayName);
            Assert.EndsWith("Tree\\RoofFrame\\ContinuousNoging.png", new TreeNodesInfoVM(FrameHostType.RoofFrame).Nogging2.ResourceImage);
        }
        finally
        {
            GLOBAL_STATE.FrameHostType = FrameHostType.WallFrame;
        }
    }

    [Fact]
    public void LogNailerSidingAndBattenTrees_GiveTheirCaptionsIconsVisibilityAndPreviews()
    {
        var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.FloorFrame);
        Assert.Equal((ConfigurationType.WoodLog, FrameHostType.WallFrame, "Wood Log"), (log.Ct, log.Ft, log.Nogging.DisplayName));
        Assert.Equal("LogWallFraming_Bottom_Plate_Cut", log.DoorFraming.PreviewResourceImage);
        Assert.False(log.Brace.IsVisible);

        var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Siding);
        Assert.Equal((ConfigurationType.Siding, true, "NailerWallFrame"), (nailer.Ct, nailer.TConnection.IsVisible, nailer.CommonSettings.PreviewResourceImage));

        var roofSiding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.RoofFrame);
        Assert.Equal(("Flooring", "glocalCaptionTransverseFlooring"), (roofSiding.Nogging2.DisplayName, roofSiding.Nogging.DisplayName));
        Assert.Contains("Roof_Flooring", roofSiding.CommonSettings.ResourceImage);
        Assert.True(roofSiding.Ridge.IsVisible && roofSiding.CutOpenings.IsVisible);

        var verticalSiding = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
        Assert.Equal(ConfigurationType.VerticalSiding, verticalSiding.Ct);
        Assert.Equal("VerticalSidingWallFraming_Bottom_Plate_Cut", verticalSiding.DoorFraming.PreviewResourceImage);

        var floorBatten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.FloorFrame);
        Assert.Equal(("Batten", false, "BattenFreeEnd"), (floorBatten.Nogging.DisplayName, floorBatten.Nogging2.IsVisible, floorBatten.LConnection.PreviewResourceImage));
        Assert.Equal("globalCaptionHorizontalNailer", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).Nogging.DisplayName);
    }

    [Fact]
    public void ConcreteTool_HidesRidgeBraceAndNoggingUnlessTheWholeTreeIsOpen()
    {
        GLOBAL_STATE.Configuration = new FrameConfigurationBase("C", "1", ConfigurationType.Wood, (int)StructuralMaterialType.Concrete);
        try
        {
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            Assert.False(siding.Ridge.IsVisible || siding.Brace.IsVisible);
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            Assert.True(TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Ridge.IsVisible);
        }
        finally
        {
            GLOBAL_STATE.Configuration = null;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        }
    }

    [Fact]
    public void SetTo_CopiesOntoRealNodesByTag()
    {
        var info = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        NameIRuleParameterProviderExtended Node(string tag) => new() { TAG = tag, Name = "old" };
        var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>(new[] { Node("Bridging"), Node("VerHoleElements"), Node("DoorFraming"), Node("Unknown") });

        info.SetTo(tabs);

        Assert.Equal(new[] { info.Nogging.DisplayName, info.VertHolesElements.DisplayName, info.DoorFraming.DisplayName, "old" }, tabs.Select(t => t.Name));
        Assert.Equal(info.Nogging.ResourceImage, tabs[0].ImageResourceName);
        Assert.False(tabs[2].IsVisible);

        tabs[2].IsVisible = true;
        GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
        try
        {
            info.SetTo(tabs);
            Assert.True(tabs[2].IsVisible);
        }
        finally
        {
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        }
    }

    [Fact]
    public void GetPreviewImage_PicksPrefixAndKey()
    {
        var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
        Assert.Equal("BattenWindowFraming_King_Studs", batten.GetPreviewImage("OpeningFraming", StudType.KingStud));
        Assert.Equal("BattenWindowFraming_Sill", batten.GetPreviewImage("DoorFraming", StudType.SillStud));

        var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        Assert.Equal("FloorWallFraming_Bottom_Plate_Cut", floor.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
        Assert.Equal("FloorNogging", floor.GetPreviewImage("Nogging", StudType.NoggingStud));
        Assert.Equal("FloorOpeningFrame", floor.GetPreviewImage("WindowFraming", StudType.TopStud));

        var wall = new TreeNodesInfoVM(FrameHostType.WallFrame) { Ct = ConfigurationType.Wood };
        Assert.Equal("WallFraming_Top_Plate", wall.GetPreviewImage("WallFraming", StudType.TopStud));
        Assert.Equal("OpeningFrame", wall.GetPreviewImage("WallFraming", StudType.INVALID));
    }

    [Fact]
    public void SetTabNames_NamesProvidersWithSuffixesSkipsAndInnerProviders()
    {
        var nogging = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 2, DisplayName = "old" };
        var fourteenth = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 13 };
        var block = new NoggingBlockVm { StudsType = StudType.NoggingStud, Index = 0 };
        var grouped = new RuleParameterExtendedProvider { StudsType = StudType.INVALID, GroupName = "Group" };
        var custom = new RuleParameterExtendedProvider { TAG = "CustomDisplayName", StudsType = StudType.KingStud, DisplayName = "mine" };
        var inner = new RuleParameterExtendedProvider { StudsType = StudType.HeaderStud };
        var header = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", StudsType = StudType.KingStud, DisplayName = "kept" };
        header.RuleParameters.Add(new RuleParameter { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider>(new[] { inner }) });
        var skipped = new RuleParameterExtendedProvider { StudsType = StudType.KingStud, DisplayName = "skipped" };
        var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>(new[]
        {
            new NameIRuleParameterProviderExtended { TAG = "Nogging", RuleParamProvider = new(new IRuleParameterExtendedProvider[] { nogging, fourteenth, block, grouped, custom, header }) },
            new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud", RuleParamProvider = new(new[] { skipped }) },
            null,
        });

        new TreeNodesInfoVM().SetTabNames(tabs, StructuralMaterialType.Wood);

        Assert.Equal(new[] { "NoggingStud III", "NoggingStud XIV", "NoggingStud 1", "Group", "mine", "kept", "HeaderStud", "skipped" },
            new[] { nogging, fourteenth, block, grouped, custom, header, inner, skipped }.Select(p => p.DisplayName));
    }
}
