using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;
using ZenteTec.ElementExtentions;
using ZenteTec.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using ZenteTec.Revit.FramingDimensioning.BusinessLogic.Enums;
using ZenteTec.Revit.FramingDimensioning.BusinessLogic.Measure;
using ZenteTec.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using ZenteTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ZenteTec.Revit.FramingDimensioning.DataAccess.Repositories;

namespace ZenteTec.Tests;

public class FramingDimensioningTests
{
    private static (Document doc, DocumentContainer docH, ElementMeasureRule rule) Setup()
    {
        var doc = new Document();
        doc.ActiveView = doc.Add(new View());
        var rule = new ElementMeasureRule { DimensionType = doc.Add(new DimensionType()) };
        return (doc, new DocumentContainer(new UIDocument(doc)), rule);
    }

    [Fact]
    public void Measure_GivesOneDimensionOfTheRulesTypeAlongTheLocationLine()
    {
        var (doc, docH, rule) = Setup();
        var fixedView = doc.Add(new View());
        var beam = doc.Add(new Element { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 1, 0), new XYZ(4, 5, 0))) });

        var dim = new SingleElementMeasurerGeneric(docH, rule, new DimensionTypesRepository(doc), fixedView).Measure(beam).Single();

        Assert.Same(fixedView, dim.View);
        Assert.Same(rule.DimensionType, dim.DimensionType);
        Assert.Equal(5, dim.Value.Value, 9);
    }

    [Fact]
    public void Measure_UsesTheActiveViewWithoutAFixedOneAndGivesNullForNoElement()
    {
        var (doc, docH, rule) = Setup();
        var measurer = new SingleElementMeasurerGeneric(docH, rule, new DimensionTypesRepository(doc), null);
        var beam = doc.Add(new Element { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(0, 2, 0))) });

        Assert.Same(doc.ActiveView, measurer.Measure(beam).Single().View);
        Assert.Null(measurer.Measure(null));
    }

    [Fact]
    public void ParallelLinesComparer_GroupsSameAndOppositeDirectionsApartFromCrossingLines()
    {
        var lines = new[]
        {
            Line.CreateBound(XYZ.Zero, new XYZ(2, 0, 0)),
            Line.CreateBound(new XYZ(5, 1, 0), new XYZ(1, 1, 0)),
            Line.CreateBound(XYZ.Zero, new XYZ(0, 3, 0)),
        };

        var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Select(g => g.Count()).ToList();

        Assert.Equal(new[] { 2, 1 }, groups);
    }

    [Fact]
    public void MeasurementBase_StartsEmptyMovesItsLineAndFollowsTheCategory()
    {
        var measurement = new MeasurementBase();
        Assert.True(measurement.References.IsEmpty);
        Assert.True(measurement.Direction.IsZeroLength());
        Assert.False(measurement.IsSlopedStrFraming());

        measurement.MeasureLine = Line.CreateBound(XYZ.Zero, new XYZ(2, 0, 0));
        measurement.MoveTo(new XYZ(1, 3, 0));
        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 3, 0)));
        Assert.Equal(2, measurement.MeasureLine.Length, 9);

        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }
}
