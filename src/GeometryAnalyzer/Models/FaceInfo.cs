namespace TelnoFen.GeometryAnalyzer.Models;

public class FaceInfo
{
}
