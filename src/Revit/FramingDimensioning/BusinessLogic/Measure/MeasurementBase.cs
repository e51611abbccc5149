namespace TelnoFen.Revit.FramingDimensioning.BusinessLogic.Measure
{
    using System.Collections.Generic;
    using TelnoFen.Geometry.Extensions;
    using TelnoFen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
    using Autodesk.Revit.DB;

    /// <summary>
    /// Base class for measuring framing elements.
    /// </summary>
    public class MeasurementBase
    {
        /// <summary>
        /// Gets or sets the real measurement direction in front of sloped structural framing element
        /// in relation to its <see cref="LocationCurve" />.
        /// </summary>
        /// <value>
        /// The parallel to real measurement direction in sloped structural framing.
        /// </value>
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        /// <summary>
        /// Gets or sets the perpendicular to <see cref="RealMeasurementDirectionInSlopedStrFraming" />.
        /// </summary>
        /// <value>
        /// The perpendicular to real measurement direction in sloped structural framing.
        /// </value>
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether dimension must be flipped to normal position.
        /// </summary>
        /// <value><c>true</c> if [flip dimension]; otherwise, <c>false</c>.</value>
        public bool FlipDimension { get; set; }

        /// <summary>
        /// Gets or sets the measure line, i.e. to which model line is measurement performed.
        /// Example: TOP, LEFT, RIGHT or BOTTOM line of the structural framing beam
        /// used the measure the dimension from.
        /// </summary>
        /// <value>The measure line.</value>
        public virtual Line MeasureLine { get; set; }

        /// <summary>
        /// Gets or sets the references of the structural framing element.
        /// </summary>
        /// <value>
        /// The references.
        /// </value>
        public virtual ReferenceArray References { get; set; }

        /// <summary>
        /// Gets or sets the duplicate references.
        /// </summary>
        /// <value>
        /// The duplicate references.
        /// </value>
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        /// <summary>
        /// Gets or sets the direction to where user clicked.
        /// </summary>
        /// <value>
        /// The direction.
        /// </value>
        public virtual XYZ Direction { get; set; }

        /// <summary>
        /// Gets or sets the measurement category type.
        /// </summary>
        /// <value>
        /// The measurement category type.
        /// </value>
        public MeasurementCategory MeasurementCategoryType { get; set; }

        /// <summary>
        /// Gets or sets the tag.
        /// </summary>
        /// <value>The tag.</value>
        public string Tag { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementBase"/> class.
        /// </summary>
        public MeasurementBase()
        { 
            Initialize();
        }

        private void Initialize()
        {
            // These setters are virtual, so when they run from the base constructor, any override
            // executes before the derived constructor body has run.
            this.References = new ReferenceArray();
            // String keys mean Add throws on a repeated key, while the indexer overwrites it.
            this.DuplicateReferences = new Dictionary<string, Reference>();
            // A zero vector stands for "no click direction yet", so callers should treat Direction
            // as unset until it is replaced.
            this.Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // MeasureLine is not set by the constructor, so it must be assigned before this is
            // called. The line returned by the extension replaces the stored one, so callers
            // holding the old line keep the unmoved copy.
            this.MeasureLine = this.MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category counts as sloped; every other category returns false.
            return this.MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
