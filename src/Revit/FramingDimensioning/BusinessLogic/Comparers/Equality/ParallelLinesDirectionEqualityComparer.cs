/*
 * Compares Revit lines only by their Direction vectors, handing both equality and hashing to the
 * vector comparer that Initialize creates.
 */
namespace TelnoFen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    using System.Collections.Generic;

    using Autodesk.Revit.DB;

    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        /// <summary>
        /// Public, so calling it again swaps in a fresh vector comparer.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Hashes through the same comparer as Equals, so lines it calls equal land in the same
            // hash bucket.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
