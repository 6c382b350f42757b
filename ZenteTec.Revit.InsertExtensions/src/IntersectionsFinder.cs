using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB;

using ZenteTec.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ZenteTec.Revit.InsertExtensions.Model.Base;
using ZenteTec.Revit.InsertExtensions.Searching.ElementSearchers;

namespace ZenteTec.Revit.InsertExtensions.Model
{
    /// <summary>
    /// Finds the elements around a host whose location lines a given line crosses.
    /// </summary>
    public class IntersectionsFinder
    {
        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// The elements around the host that the host's location line crosses.
        /// </summary>
        public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            var hostLine = (Line)((LocationCurve)_elementHost.Element.Location).Curve;
            return GetIntesectingElements(hostLine, elementPlanes, intersectionSearchDirections);
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.GetElementsAround(_elementHost);
        }

        /// <summary>
        /// The elements whose location line, moved by their transform, the intersection line
        /// crosses, as (element, transform, the element's line, the crossing point, the
        /// intersection line). With planes given, the crossing point must lie on one of them; with
        /// search directions given, the element's line must run along one of them.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var around in GetIntersectingElementsLight())
            {
                if ((around.Item1.Location as LocationCurve)?.Curve is not Line line)
                {
                    continue;
                }

                var moved = Line.CreateBound(around.Item2.OfPoint(line.GetEndPoint(0)), around.Item2.OfPoint(line.GetEndPoint(1)));
                if (intersectionLine.Intersect(moved, out var results) != SetComparisonResult.Overlap)
                {
                    continue;
                }

                var point = results.get_Item(0).XYZPoint;
                if (IsOnAnyPlane(point, elementPlanes) && RunsAlongAny(moved.Direction, intersectionSearchDirections))
                {
                    yield return Tuple.Create(around.Item1, around.Item2, moved, point, intersectionLine);
                }
            }
        }

        private static bool IsOnAnyPlane(XYZ point, List<Plane> planes)
        {
            return planes == null || planes.Count == 0 ||
                   planes.Any(p => Math.Abs((point - p.Origin).DotProduct(p.Normal)) < 1e-6);
        }

        private static bool RunsAlongAny(XYZ direction, List<XYZ> directions)
        {
            return directions == null || directions.Count == 0 ||
                   directions.Any(d => direction.CrossProduct(d.Normalize()).IsZeroLength());
        }
    }
}

namespace ZenteTec.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The element that details are inserted on.
    /// </summary>
    public class ElementHost(Element element)
    {
        public Element Element { get; } = element;
    }
}

namespace ZenteTec.Revit.InsertExtensions.Searching.ElementSearchers
{
    using ZenteTec.Revit.InsertExtensions.Model.Base;

    /// <summary>
    /// Finds the elements around a host, each with the transform that places it in the host's
    /// document.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost host);
    }
}
