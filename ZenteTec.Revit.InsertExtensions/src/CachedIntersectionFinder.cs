/*
 * Wraps the base intersection finder so that each of its two searches runs once per instance, and
 * later calls return the stored list.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

using ZenteTec.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ZenteTec.Revit.InsertExtensions.Model.Base;
using ZenteTec.Revit.InsertExtensions.Searching.ElementSearchers;

using System;
using System.Linq;

namespace ZenteTec.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Stays null until the first full search; once filled it is never cleared.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;
        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {

        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // ToList runs the base sequence once and stores the results, so later calls do not
                // search again. Later calls get this first result whatever line, planes or
                // directions they pass.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }

            return _cachedAroundElements;
        }

        /// <summary>
        /// The light search has its own cache, separate from the full one.
        /// </summary>
        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
