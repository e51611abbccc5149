namespace TelnoFen.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;

public class ElementOrLinkedElement
{
}
