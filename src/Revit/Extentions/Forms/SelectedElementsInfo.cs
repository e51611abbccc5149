/*
 * Holds a Revit element's id, insertion point and host element, with optional facing and hand
 * orientation vectors and a rotation value, as a mutable record that only stores what it is given.
 */
using Autodesk.Revit.DB;

namespace TelnoFen.Revit.Extentions.Forms;

public class SelectedElementsInfo
{
    ElementId _id;
    XYZ _insertionPoint;
    Element _host;
    XYZ _facingOrientation;
    XYZ _handOrientation;
    double _rotation;

    public XYZ HandOrientation { get => _handOrientation; set => _handOrientation = value; }
    public XYZ FacingOrientation { get => _facingOrientation; set => _facingOrientation = value; }
    public double Rotation { get => _rotation; set => _rotation = value; }
    public Element Host { get => _host; set => _host = value; }

    /// <summary>
    /// With this constructor, FacingOrientation and HandOrientation stay null and Rotation stays
    /// zero until set through their properties.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
    }

    /// <summary>
    /// The argument order is facing, rotation, then hand orientation, so callers must not swap the
    /// two vectors.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
        _facingOrientation = facing;
        _rotation = rotation;
        _handOrientation = handOrientation;
    }

    public XYZ InsertionPoint { get => _insertionPoint; set => _insertionPoint = value; }
    public ElementId Id { get => _id; set => _id = value; }
}
