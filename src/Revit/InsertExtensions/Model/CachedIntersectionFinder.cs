/*
 * Memoizes the base finder's two element searches: the first call to each runs the base search and
 * stores the results as a list, and every later call on the same instance returns that stored
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelnoFen.Revit.InsertExtensions.Searching.ElementSearchers;
using TelnoFen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelnoFen.Revit.InsertExtensions.Model.Base;
using System.Runtime.CompilerServices;

namespace TelnoFen.Revit.InsertExtensions.Model;

public class CachedIntersectionFinder : IntersectionsFinder
{
    private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
    private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

    public CachedIntersectionFinder(ElementHost elementHost, SDRule rule,
        IElementSearcher? elementSearcher) : base(elementHost, rule, elementSearcher)
    {
    }

    protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
        Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        // Nothing keys this cache, so later calls with a different line, planes or directions
        // still get the first call's results.
        _cachedAroundElements ??= base.GetIntesectingElements(intersectionLine,
            elementPlanes, intersectionSearchDirections).ToList();

        return _cachedAroundElements;
    }

    protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
    {
        // ToList materializes the base sequence once, so later callers reuse it rather than
        // enumerating again.
        _cachedAroundElementsLight ??= base.GetIntersectingElementsLight().ToList();

        return _cachedAroundElementsLight;
    }
}
