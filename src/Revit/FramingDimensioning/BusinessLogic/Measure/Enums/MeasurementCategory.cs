namespace TelnoFen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

public enum MeasurementCategory
{
    Horizontal = 0,
    Sloped = 1
}
