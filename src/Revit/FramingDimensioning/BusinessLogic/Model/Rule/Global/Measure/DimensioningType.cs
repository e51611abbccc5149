namespace TelnoFen.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;

public enum DimensioningType
{
}
