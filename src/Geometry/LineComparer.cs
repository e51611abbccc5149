/*
 * Lets Revit lines act as hash keys, comparing them with LineUtils and hashing their endpoint
 * text.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TelnoFen.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                var startXyz = CurveUtils.GetEndPoint(obj, 0);
                var endXyz = CurveUtils.GetEndPoint(obj, 1);

                // Lines whose endpoints print the same, in the same order, hash alike.
                return (startXyz.ToString() + endXyz.ToString()).GetHashCode();
            }
            catch
            {
                // ignored
            }

            // Reached only if reading an endpoint threw.
            return obj.GetHashCode();
        }
    }
}
