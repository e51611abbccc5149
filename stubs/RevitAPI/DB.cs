// Stand-in for the Revit API (Autodesk Revit is the host and does not run here): the database side, with an in-memory document and real vector arithmetic.
using System.Collections;
using System.Globalization;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }

    public enum RegenerationOption { Manual }

    public class TransactionAttribute(TransactionMode mode) : Attribute;

    public class RegenerationAttribute(RegenerationOption option) : Attribute;
}

namespace Autodesk.Revit.DB.Events
{
    public class FailuresProcessingEventArgs : EventArgs;
}

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        public EventHandler<DB.Events.FailuresProcessingEventArgs> FailuresProcessing;
    }
}

namespace Autodesk.Revit.DB
{
    public class AddInId(Guid id);

    public class ElementSet;

    public class ElementId(long value)
    {
        public long Value { get; } = value;

        public override string ToString() => Value.ToString();
    }

    public class Element
    {
        private static long _lastId;

        public ElementId Id { get; set; } = new ElementId(Interlocked.Increment(ref _lastId));

        public string UniqueId { get; set; } = Guid.NewGuid().ToString();
    }

    public class FamilySymbol : Element;

    public class Wall : Element;

    public class View : Element;

    public class Dimension : Element;

    public class IndependentTag : Element;

    public class AssemblyInstance : Element;

    public class RevitLinkInstance(Document linkDocument = null) : Element
    {
        /// <summary>Null while the link is not loaded.</summary>
        public Document GetLinkDocument() => linkDocument;
    }

    public class Document(string title)
    {
        public string Title { get; } = title;

        /// <summary>The model's elements, held in memory.</summary>
        public List<Element> Elements { get; } = new();
    }

    public class FilteredElementCollector(Document document) : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements = document.Elements;

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Transaction(Document document, string name);

    public class Transform;

    public class Plane;

    public class Reference;

    public class ReferenceArray;

    public class XYZ(double x, double y, double z)
    {
        private const double Tolerance = 1e-9;

        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

        public double X { get; } = x;
        public double Y { get; } = y;
        public double Z { get; } = z;

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);

        public static XYZ operator *(XYZ a, double factor) => new XYZ(a.X * factor, a.Y * factor, a.Z * factor);

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

        public double GetLength() => Math.Sqrt(DotProduct(this));

        public XYZ Normalize() => this * (1 / GetLength());

        public bool IsAlmostEqualTo(XYZ other) =>
            Math.Abs(X - other.X) < Tolerance && Math.Abs(Y - other.Y) < Tolerance && Math.Abs(Z - other.Z) < Tolerance;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:0.000000000}, {1:0.000000000}, {2:0.000000000})", X, Y, Z);
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
    }

    public class Line : Curve
    {
        private readonly XYZ[] _ends;

        private Line(XYZ start, XYZ end) => _ends = [start, end];

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public override XYZ GetEndPoint(int index) => _ends[index];

        public XYZ Direction => (_ends[1] - _ends[0]).Normalize();
    }
}
