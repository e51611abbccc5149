namespace TelnoFen.Revit.SmartDimensions.Forms;

public class DimensionedElement
{
}
