using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TelnoFen.Revit.InsertExtensions.Searching.ElementSearchers;

public interface IElementSearcher
{
    /// <summary>
    /// The elements found around the host, each with the transform of the model it lies in.
    /// </summary>
    IEnumerable<Tuple<Element, Transform>> Search();
}
