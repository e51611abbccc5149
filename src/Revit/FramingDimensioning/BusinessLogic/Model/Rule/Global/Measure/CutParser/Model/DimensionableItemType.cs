namespace TelnoFen.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;

public enum DimensionableItemType
{
}
