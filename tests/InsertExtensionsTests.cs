using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Xunit;
using ZenteTec.Revit.InsertExtensions.Model;
using ZenteTec.Revit.InsertExtensions.Model.Base;
using ZenteTec.Revit.InsertExtensions.Searching.ElementSearchers;

namespace ZenteTec.Tests;

public class InsertExtensionsTests
{
    private class CountingSearcher(params Element[] around) : IElementSearcher
    {
        public int Searches { get; private set; }

        public IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost host)
        {
            Searches++;
            return around.Select(e => Tuple.Create(e, Transform.CreateTranslation(new XYZ(0, 0, 1))));
        }
    }

    private class Finder(ElementHost host, IElementSearcher searcher) : CachedIntersectionFinder(host, null, searcher)
    {
        public List<Tuple<Element, Transform>> Light() => GetIntersectingElementsLight().ToList();
    }

    private static Element Beam(XYZ start, XYZ end) => new() { Location = new LocationCurve(Line.CreateBound(start, end)) };

    [Fact]
    public void CachedSearch_RunsOnceAndReturnsTheFirstResultAfterwards()
    {
        var host = new ElementHost(Beam(new XYZ(0, 0, 1), new XYZ(10, 0, 1)));
        var crossing = Beam(new XYZ(5, -1, 0), new XYZ(5, 1, 0));
        var searcher = new CountingSearcher(crossing, Beam(new XYZ(20, -1, 0), new XYZ(20, 1, 0)));
        var finder = new Finder(host, searcher);

        var found = finder.FindIntersectingElements([], []).Single();
        Assert.Same(crossing, found.Item1);
        Assert.True(found.Item4.IsAlmostEqualTo(new XYZ(5, 0, 1)));

        Assert.Same(found, finder.FindIntersectingElements([Plane.CreateByNormalAndOrigin(XYZ.BasisX, XYZ.Zero)], null).Single());
        Assert.Equal(2, finder.Light().Count);
        Assert.Equal(1, searcher.Searches);
    }

    [Fact]
    public void CachedSearch_KeepsAnEmptyFirstResultAndCachesTheLightSearch()
    {
        var host = new ElementHost(Beam(XYZ.Zero, new XYZ(10, 0, 0)));
        var searcher = new CountingSearcher(Beam(new XYZ(5, -1, 0), new XYZ(5, 1, 0)));
        var finder = new Finder(host, searcher);

        Assert.Single(finder.Light());
        Assert.Empty(finder.FindIntersectingElements([], []));
        Assert.Empty(finder.FindIntersectingElements([], []));
        Assert.Equal(1, searcher.Searches);

        var uncached = new IntersectionsFinderProbe(new ElementHost(Beam(new XYZ(0, 0, 1), new XYZ(10, 0, 1))), searcher);
        Assert.Empty(uncached.FindIntersectingElements([Plane.CreateByNormalAndOrigin(XYZ.BasisX, XYZ.Zero)], []));
        Assert.Single(uncached.FindIntersectingElements([Plane.CreateByNormalAndOrigin(XYZ.BasisX, new XYZ(5, 0, 0))], [XYZ.BasisY]));
        Assert.Empty(uncached.FindIntersectingElements([], [XYZ.BasisX]));
    }

    private class IntersectionsFinderProbe(ElementHost host, IElementSearcher searcher) : IntersectionsFinder(host, null, searcher);
}
