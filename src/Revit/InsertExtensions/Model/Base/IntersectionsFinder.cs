// Stand-in for the insert tools' intersection search (not here): both searches answer from the element searcher and the arguments given.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelnoFen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelnoFen.Revit.InsertExtensions.Searching.ElementSearchers;

namespace TelnoFen.Revit.InsertExtensions.Model.Base;

public class IntersectionsFinder
{
    private readonly IElementSearcher? _elementSearcher;

    public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher? elementSearcher)
    {
        _elementSearcher = elementSearcher;
    }

    protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
        Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        return Search().Select(found => Tuple.Create(found.Item1, found.Item2, intersectionLine, intersectionLine.GetEndPoint(0), intersectionLine));
    }

    protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
    {
        return Search();
    }

    private IEnumerable<Tuple<Element, Transform>> Search()
    {
        return _elementSearcher?.Search() ?? Enumerable.Empty<Tuple<Element, Transform>>();
    }
}
