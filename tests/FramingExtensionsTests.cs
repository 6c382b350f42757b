using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using Xunit;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ZenteTec.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using ZenteTec.Revit.FramingExtensions4D.Classes.Framing.Update;
using ZenteTec.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using ZenteTec.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using ZenteTec.Revit.FramingExtensions4D.Classes.Mark;
using ZenteTec.Revit.FramingExtensions4D.Classes.Mark.Numbering;
using ZenteTec.Revit.FramingExtensions4D.Classes.Selection;
using ZenteTec.Revit.FramingExtensions4D.Classes.Selection.Filters;
using ZenteTec.Revit.FramingExtensions4D.Classes.Smart;
using ZenteTec.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData;
using ZenteTec.Utilities.AppDomainUtils;

namespace ZenteTec.Tests;

public class FramingExtensionsTests
{
    [Fact]
    public void FrameConfiguration_NoneAndDisplayNameFallback()
    {
        var none = FrameConfigurationBase.GetNone();
        Assert.Equal(("<None>", "-1", ConfigurationType.NONE), (none.Name, none.Guid, none.Ct));

        var config = new FrameConfigurationBase("Wall A", "g", ConfigurationType.Wood, 3, " ");
        Assert.Equal("Wall A", config.DisplayName);
        config.DisplayName = "Shown";
        Assert.Equal("Shown", config.DisplayName);
    }

    [Fact]
    public void LostTypeSnapshot_NameFamilyAndUidDecide()
    {
        var snapshot = new OriginalTypeInfoNotFoundInCurrentProject("Fam", "2x4", "u1", 1, 2);
        var same = new CommonTypeInfoBase { TypeFamilyName = "Fam", TypeName = "2x4", TypeUID = "u1", Width = 9, Depth = 9 };
        var serialized = new SerializedType { TypeFamilyName = "Fam", TypeName = "2x4", TypeUID = "u2" };

        Assert.True(snapshot.IsEqaulTo(same));
        Assert.False(snapshot.IsEqaulTo(serialized));
        Assert.False(snapshot.IsEqaulTo((CommonTypeInfoBase)null));
        Assert.False(snapshot.IsEqaulTo((SerializedType)null));
    }

    private static (Document doc, CustomJoinItemWithType item) JoinSetup()
    {
        var doc = new Document();
        var symbol = doc.Add(new FamilySymbol { FamilyName = "Stud", Name = "Base" });
        symbol.Parameters.Add(new Parameter(TypeDefinition.DepthParameterName, StorageType.Double, 0.3));
        var item = new CustomJoinItemWithType
        {
            JoinItemDefinition = { Rotate90 = true, RotatedPosition = JoinItemRotatedPositionType.AutomaticDepthByJoining },
            TypeDefinition = { FamilyName = "Stud", TypeName = "Base" },
        };
        return (doc, item);
    }

    [Fact]
    public void CustomJoinSymbol_TakesConnectingWidthOnlyForRotatedAutomaticNonZero()
    {
        var (doc, item) = JoinSetup();
        var provider = new FamilySymbolAndDimensionDataProvider();

        var sized = provider.GetCustomItemSymbol(item, doc, 0.5, 0.25).Symbol;
        Assert.Equal(0.25, sized.LookupParameter("Depth").AsDouble());
        Assert.False(item.TypeDefinition.IsDepthDefinedByExternalSources);
        Assert.Same(sized, provider.GetCustomItemSymbol(item, doc, 0.5, 0.25).Symbol);

        Assert.Equal("Base", provider.GetCustomItemSymbol(item, doc, 0.5, 0).Symbol.Name);
        item.JoinItemDefinition.Rotate90 = false;
        Assert.Equal("Base", provider.GetCustomItemSymbol(item, doc, 0.5, 0.25).Symbol.Name);
    }

    [Fact]
    public void CustomJoinAnalyzedData_ContainsAnyOfItsPoints()
    {
        var data = new CustomJoinItemAnalyzedData { StartPoint = XYZ.Zero, EndPoint = new XYZ(2, 0, 0) };
        Assert.True(data.ContainsPoint(new XYZ(2, 0, 0)));
        Assert.False(data.ContainsPoint(new XYZ(1, 0, 0)));
    }

    [Fact]
    public void FramingUpdateHelpers()
    {
        Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
        Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
        Assert.True(new EmptyValidator().IsCurveValidForFrame(null));

        var lengthen = EndLengthen.CreateOrSetToPoint(null, XYZ.Zero, XYZ.BasisZ, 2);
        Assert.True(lengthen.Plane.Origin.IsAlmostEqualTo(new XYZ(0, 0, 2)));
        Assert.Equal(ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.Opening.EndLengthenType.ExternallyLengthenedByOtherElements, lengthen.LengthenType);

        lengthen.SetSetting("cut", 1.5);
        lengthen.SetSetting("cut", 2.5);
        var stored = Assert.Single(lengthen.Settings.SerializedSettings);
        Assert.Contains("2.5", stored.Value);
    }

    [Fact]
    public void MarkParametersWithFramingLayer_WritesFramingLayerAndBaseMarks()
    {
        var element = new Element();
        foreach (var name in new[] { "Framing", "Framing Layer", "Mark", "FM_WoodGrade" })
        {
            element.Parameters.Add(new Parameter(name, StorageType.String));
        }

        new MarkParametersWithFramingLayer { Framing = "F1", FramingLayer = "L2", Mark = "M3", WoodGrade = "G" }.Apply(element);

        Assert.Equal(new[] { "F1", "L2", "M3", null }, element.Parameters.Select(p => p.AsString()));
        new MarkParametersWithFramingLayer { WoodGrade = "G" }.Apply(element, true);
        Assert.Equal("G", element.LookupParameter("FM_WoodGrade").AsString());
    }

    [Fact]
    public void NumberingSetups_PathSortAndCaptions()
    {
        System.AppDomain.CurrentDomain.SetData(ConfigAppDomain.ComponentLibraryPathKey, "lib");
        System.AppDomain.CurrentDomain.SetData(ConfigAppDomain.IsMetricKey, true);
        Assert.Equal(System.IO.Path.Combine("lib", "Metric", "Numbering Setup Configurations"), new NumberingSetupRepositoryFromLibrary().GetPath());

        var strConnections = new MultiSelectSortNumberItemModel(SortAndNumberingType.SortStrConnectionsByMark, true);
        var config = new SortAndNumberingConfiguration { Items = [strConnections, null] };
        config.FixItemsSort();
        Assert.Equal(new[] { null, strConnections }, config.Items);

        Assert.Equal("SortStrConnectionsByMark", strConnections.DisplayName);
        var persisted = new PersistableConfigurationSelectItemModel(new ZenteTec.Revit.FramingExtensions4D.Classes.Common.Model.DisplayModel { Name = "Setup 1" }, false);
        Assert.Equal("Setup 1", persisted.DisplayName);
    }

    [Fact]
    public void StudPickFilters_CategoryInstanceStudInfoAndCopies()
    {
        var doc = new Document();
        FamilyInstance Stud(BuiltInCategory category) => doc.Add(new FamilyInstance { Category = new Category(category) });
        var stud = Stud(BuiltInCategory.OST_StructuralFraming);
        var copy = Stud(BuiltInCategory.OST_StructuralColumns);
        var plain = Stud(BuiltInCategory.OST_StructuralFraming);
        var otherCategory = Stud(BuiltInCategory.INVALID);
        new StudInfo(stud).WriteTo(stud);
        new StudInfo(stud).WriteTo(copy);
        new StudInfo(otherCategory).WriteTo(otherCategory);

        var filter = new StudSelectionFilter();
        Assert.Equal(new[] { true, true, false, false }, new[] { stud, copy, plain, otherCategory }.Select(filter.AllowElement));
        Assert.False(filter.AllowElement(new Element { Category = new Category(BuiltInCategory.OST_StructuralFraming) }));
        Assert.False(filter.AllowReference(null, XYZ.Zero));

        var copies = new CopiedFrameElementFilter();
        Assert.Equal(new[] { false, true, false, false }, new[] { stud, copy, plain, null }.Select(copies.AllowElement));
    }

    [Fact]
    public void SmartVisibility_SideOrBackForcesFrontAndCopiesKeepFlags()
    {
        var visibility = new VisibilityVM();
        visibility.PropertyChanged += visibility.SettingsChangeed;
        visibility.Side = false;
        visibility.Front = false;
        Assert.False(visibility.Front || visibility.IsMainGeomentryFrontReadOnly);

        visibility.Back = true;
        Assert.True(visibility.Front && visibility.IsMainGeomentryFrontReadOnly);

        var copied = new VisibilityVM(visibility);
        Assert.Equal((true, false, true), (copied.Front, copied.Side, copied.Back));
        visibility.GetCopy().Side = true;
        Assert.False(visibility.Side);

        Assert.Equal("labelBackElementsInView", new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back }.Name);
        Assert.Equal("5", new DimensionSideAndJoinBetweenItem { Position = (DimensionElementsInViewPosition)5 }.Name);
    }

    [Fact]
    public void AssemblyPersistance_SchemaIsBuiltOnceThenFound()
    {
        Assert.Null(AssemblyPersistance.GetSchema());
        var schema = AssemblyPersistance.GetOrCreateSchema();
        Assert.NotNull(schema);
        Assert.Same(schema, AssemblyPersistance.GetOrCreateSchema());
        Assert.Same(schema, AssemblyPersistance.GetSchema());
    }
}
