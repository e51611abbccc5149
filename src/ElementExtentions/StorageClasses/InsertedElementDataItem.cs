using Autodesk.Revit.DB;

namespace TelnoFen.ElementExtentions.StorageClasses
{
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
