/*
 * Keeps a Revit dimension and an independent tag together as one object.
 */
using Autodesk.Revit.DB;

namespace TelnoFen.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    /// <summary>
    /// Both properties are settable and nullable, so either may be cleared after construction.
    /// </summary>
    public Dimension? Dimension { get; set; }
    public IndependentTag? Tag { get; set; }
    public DimensionAndTag(Dimension dimension, IndependentTag tag) {
        Dimension = dimension;
        Tag = tag;
    }
}
