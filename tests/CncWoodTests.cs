using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BTLxXml;
using Xunit;
using ZenteTec.CncUtils.Model.FileNamimg;
using ZenteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using ZenteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using ZenteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using ZenteTec.CncWood.Service.CncDataFormat;
using ZenteTec.CncWood.Service.CncDataFormat.Implementations.Btlx;
using ZenteTec.CncWood.Service.Frame.LayeredFrame.Parsed;
using ZenteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZenteTec.GeometryAnalyzer.GeometryParsers.BrickParsers;
using static ZenteTec.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Ezf = EasyFrameEzf.EasyFrameEzf;

namespace ZenteTec.Tests;

public class CncWoodTests
{
    [Theory]
    [InlineData(BtlMarkingTextYesNo.Yes, BtlMarkingVerticalPosition.Higher, BtlMarkingHorizontalPosition.Left, 147)]
    [InlineData(BtlMarkingTextYesNo.Yes, BtlMarkingVerticalPosition.UpperEdge, BtlMarkingHorizontalPosition.Right, 201)]
    [InlineData(BtlMarkingTextYesNo.No, BtlMarkingVerticalPosition.Lower, BtlMarkingHorizontalPosition.Center, 164)]
    [InlineData(BtlMarkingTextYesNo.No, BtlMarkingVerticalPosition.UpperEdge, BtlMarkingHorizontalPosition.Left, 152)]
    public void BtlMarkingCode_GivesTheCodeOfEachCombination(BtlMarkingTextYesNo text, BtlMarkingVerticalPosition vertical, BtlMarkingHorizontalPosition horizontal, int code)
    {
        var provider = new MarkingTextPositionAndAlignmentProvider();
        var txt = new TextType { TextYesNo = text, VerticalPosition = vertical, HorizontalPosition = horizontal };

        Assert.Equal(code, provider.CalculateNumber(txt));
        txt.RotatedAsOverllaping = true;
        Assert.Equal(1093, provider.CalculateNumber(txt));
        Assert.Equal(197, provider.CalculateNumber(null));
    }

    [Fact]
    public void EzfBatch_BecomesFlatEzxPartsWithHoleDiametersOnlyWhereTheTypeHasThem()
    {
        var doc = new Document();
        var holeType = doc.Add(new FamilySymbol());
        holeType.Parameters.Add(new Parameter("Hole Radius", StorageType.Double, 0.0261));
        var drilled = doc.Add(new Element { TypeId = holeType.Id });
        var plain = doc.Add(new Element { TypeId = doc.Add(new FamilySymbol()).Id });
        var first = new Ezf.Part { PartUniqueId = "a", PartId = "1", CutMe = true, ElevationPoints = { new Ezf.Point2d { X = 1, Y = 2 } } };
        var second = new Ezf.Part { PartUniqueId = "b", PartId = "2" };
        var batch = new Ezf.Batch
        {
            Jobs =
            {
                new Ezf.Job
                {
                    JobName = "J",
                    Bundles = { new Ezf.Bundle { BundleName = "B", BuildingComponents = { new Ezf.BuildingComponent { ComponentName = "C", Parts = { first, second } } } } },
                },
            },
        };

        var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, [new EasyFramePartElementWrapper { Part = first, Element = drilled }, new EasyFramePartElementWrapper { Part = second, Element = plain }]);

        Assert.Equal(new[] { "1", "2" }, ezx.ArrayOfEzxPart.ConvertAll(p => p.Optionals.PartId));
        var part = ezx.ArrayOfEzxPart[0];
        Assert.Equal(("J", "B", "C", false, 2.0), (part.JobName, part.PackageName, part.StructureName, part.Optionals.DoNotCut, part.ElevationPoints[0].Y));
        Assert.Equal(0.63, part.Optionals.Diameter);
        Assert.True(ezx.ArrayOfEzxPart[1].Optionals.DoNotCut);
        Assert.Equal("ZenteTec.CncWood 1.0.0.0", ezx.EzxParameters.SourceApplication);

        var xml = new StringWriter();
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(xml, ezx);
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(xml.ToString(), "<Diameter>"));
    }

    private class NameOf : INameProvider<Element>
    {
        public string GetName(Element item) => item.Name;
    }

    [Fact]
    public void CncFileNames_AreTheElementsNameAndTheExtension()
    {
        var wall = new Element { Name = "Wall 7" };
        Assert.Equal("Wall 7.btl", FileNameProviderBtl.Create(new NameOf()).GetFileName(wall));
        Assert.Equal("Wall 7.CDT", FileNameProviderCdt4.Create(new NameOf()).GetFileName(wall));
    }

    private class Host : IParsedHost;
    private class Layer : IParsedLayer;
    private class Beam : IParsedElement;
    private class Brick : IParsedBrick
    {
        public IParsedElement ParsedBeam { get; } = new Beam();
    }

    [Fact]
    public void BrickAsPart_LinksTheBeamsPartToFrameLayerAndBlock()
    {
        var provider = new BrickAsPartProvider(null, new BtlxCutsManager(), new PartProviderHelper());
        var (host, layer, brick) = (new Host(), new Layer(), new Brick());

        var part = provider.Provide(new BrickAsPartProviderArgs(host, layer, brick));

        Assert.Equal((host, layer, brick, brick.ParsedBeam), (part.ParsedHost, part.ParsedLayer, part.ParsedBrick, part.ParsedBeam));
        Assert.Null(provider.Provide(new BrickAsPartProviderArgs(host, layer, null)));
    }
}
