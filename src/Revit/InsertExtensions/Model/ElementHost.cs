namespace TelnoFen.Revit.InsertExtensions.Model;

public class ElementHost
{
}
