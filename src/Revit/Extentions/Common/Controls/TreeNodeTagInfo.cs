/*
 * Holds a Revit category id, type id, optional family id and a preview bitmap as one plain value
 * object, each part replaceable through its property after construction.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace TelnoFen.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        
        private Bitmap _previewImage;

        private ElementId _typeId;
        /// <summary>
        /// Left null by the three-argument constructor, so readers of FamilyId must handle a
        /// missing family.
        /// </summary>
        private ElementId _familyId;

        /// <summary>
        /// Neither constructor sets this flag, so it stays false until a caller assigns it.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// Use this overload when no family applies; it leaves the family id unset.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }   
                
        /// <summary>
        /// The family id comes second, between category and type, so swapped arguments still
        /// compile.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get
            {
                return _typeId;
            }
            set
            {
                _typeId = value;
            }
        }
         
        public ElementId FamilyId
        {
            get
            {
                return _familyId;
            }
            set
            {
                _familyId = value;
            }
        }



        public Bitmap PreviewImage
        {
            get
            {
                return _previewImage;
            }
            set
            {
                _previewImage = value;
            }
        }

        public ElementId CategoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                _categoryId = value;
            }
        }
    }
}
