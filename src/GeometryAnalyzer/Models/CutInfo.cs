namespace TelnoFen.GeometryAnalyzer.Models;

public class CutInfo
{
}
