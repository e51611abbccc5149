namespace TelnoFen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    using System;
    using System.Collections.Generic;

    using Autodesk.Revit.DB;

    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or the opposite way.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            XYZ direction1 = vector1.Normalize();
            XYZ direction2 = vector2.Normalize();
            return direction1.IsAlmostEqualTo(direction2) || direction1.IsAlmostEqualTo(-direction2);
        }

        public int GetHashCode(XYZ vector)
        {
            // Parallel unit vectors have the same absolute components, whichever way they point.
            XYZ direction = vector.Normalize();
            return (Math.Round(Math.Abs(direction.X), 6), Math.Round(Math.Abs(direction.Y), 6), Math.Round(Math.Abs(direction.Z), 6)).GetHashCode();
        }
    }
}
