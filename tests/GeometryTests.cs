using System.Linq;
using Autodesk.Revit.DB;
using Xunit;
using ZenteTec.Geometry;
using ZenteTec.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using ZenteTec.GeometryAnalyzer.Models;

namespace ZenteTec.Tests;

public class GeometryTests
{
    [Fact]
    public void LineComparer_UnionDropsRepeatedLineAndKeepsReversedOne()
    {
        var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0));
        var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0));
        var reversed = Line.CreateBound(new XYZ(1, 0, 0), new XYZ(0, 0, 0));

        var union = new[] { a }.Union(new[] { same, reversed }, new LineComparer()).ToList();

        Assert.Equal(new[] { a, reversed }, union);
    }

    [Fact]
    public void CutsPrecollectorEmpty_HandsBackItsOwnList()
    {
        var collector = new CutsPrecollectorEmpty();
        collector.Cuts.Add(new CutInfo());

        Assert.Same(collector.Cuts, collector.CollectPossibleCuts(null, [new FaceInfo()]));
    }
}
