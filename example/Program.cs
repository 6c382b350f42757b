// Does the CAD host's part: makes a stand-in document, sets the program state the libraries read,
// and prints what a handful of their jobs return.
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BTLxXml;
using ZenteTec.CncUtils.Model.FileNamimg;
using ZenteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using ZenteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using ZenteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using ZenteTec.CncWood.Service.CncDataFormat;
using ZenteTec.ElementExtentions;
using ZenteTec.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using ZenteTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ZenteTec.Revit.FramingDimensioning.DataAccess.Repositories;
using ZenteTec.Revit.FramingExtensions4D.Classes.CNC;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.Selection;
using ZenteTec.Revit.FramingExtensions4D.Forms;
using Ezf = EasyFrameEzf.EasyFrameEzf;

namespace Example;

public static class Program
{
    private class ElementName : INameProvider<Element>
    {
        public string GetName(Element item) => item.Name;
    }

    public static void Main()
    {
        var doc = new Document();
        doc.ActiveView = doc.Add(new View { Name = "Level 1" });
        var studType = doc.Add(new FamilySymbol { Name = "2x4", FamilyName = "Stud" });
        studType.Parameters.Add(new Parameter("Hole Radius", StorageType.Double, 0.0625));
        var stud = doc.Add(new FamilyInstance
        {
            Name = "Stud 12",
            TypeId = studType.Id,
            Category = new Category(BuiltInCategory.OST_StructuralFraming),
            Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(0, 0, 8))),
        });
        new StudInfo(stud).WriteTo(stud);
        GLOBAL_STATE.FrameHostType = FrameHostType.FloorFrame;

        var text = new TextType { TextYesNo = MarkingConfig.BtlMarkingTextYesNo.Yes, VerticalPosition = MarkingConfig.BtlMarkingVerticalPosition.Lower, HorizontalPosition = MarkingConfig.BtlMarkingHorizontalPosition.Left };
        Console.WriteLine($"BTL marking code (Yes, Lower, Left): {new MarkingTextPositionAndAlignmentProvider().CalculateNumber(text)}");

        var part = new Ezf.Part { PartId = "P1", PartUniqueId = stud.UniqueId, PartTypeName = "Stud", Material = "SPF", CutMe = true };
        var batch = new Ezf.Batch { Jobs = { new Ezf.Job { JobName = "Job 1", Bundles = { new Ezf.Bundle { BundleName = "Bundle A", BuildingComponents = { new Ezf.BuildingComponent { ComponentName = "Wall 1", Parts = { part } } } } } } } };
        var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, [new EasyFramePartElementWrapper { Part = part, Element = stud }]);
        var xml = new StringWriter();
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(xml, ezx);
        Console.WriteLine("EZX part list: " + string.Join(" ", xml.ToString().Split('\n').Select(l => l.Trim())));

        Console.WriteLine($"CNC file name: {FileNameProviderBtl.Create(new ElementName()).GetFileName(stud)}");

        var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        var nodes = new[] { floor.CommonSettings, floor.WallFraming, floor.WindowFraming, floor.OpeningFraming, floor.FConnection, floor.Ridge, floor.Nogging, floor.CutOpenings };
        Console.WriteLine("Floor settings tree: " + string.Join(", ", nodes.Where(n => n.IsVisible).Select(n => n.DisplayName)));

        var filter = new StudSelectionFilter();
        Console.WriteLine($"Stud pick filter: stud {filter.AllowElement(stud)}, view {filter.AllowElement(doc.ActiveView)}, reference {filter.AllowReference(new Reference(stud), XYZ.Zero)}");

        var rule = new ElementMeasureRule { DimensionType = doc.Add(new DimensionType { Name = "Linear" }) };
        var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(new UIDocument(doc)), rule, new DimensionTypesRepository(doc), null);
        var dimension = measurer.Measure(stud).Single();
        Console.WriteLine($"Measurement of {stud.Name}: {dimension.Value} ft in {dimension.View.Name} with {dimension.DimensionType.Name}");
    }
}
