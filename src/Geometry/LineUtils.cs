using Autodesk.Revit.DB;

namespace TelnoFen.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Equal when the end points are equal in the same order, so a reversed line is another line.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            return x.GetEndPoint(0).IsAlmostEqualTo(y.GetEndPoint(0)) && x.GetEndPoint(1).IsAlmostEqualTo(y.GetEndPoint(1));
        }
    }
}
