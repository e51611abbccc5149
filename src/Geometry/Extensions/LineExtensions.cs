using Autodesk.Revit.DB;

namespace TelnoFen.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// A new line, moved parallel to the given one so that it passes through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            XYZ start = line.GetEndPoint(0);
            XYZ offset = point - start;
            XYZ shift = offset - line.Direction * offset.DotProduct(line.Direction);
            return Line.CreateBound(start + shift, line.GetEndPoint(1) + shift);
        }
    }
}
