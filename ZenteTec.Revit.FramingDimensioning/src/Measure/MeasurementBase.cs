#region AutodeskNamespace

using System.Collections.Generic;

using Autodesk.Revit.DB;

using ZenteTec.Geometry.Extensions;

#endregion AutodeskNamespace

namespace ZenteTec.Revit.FramingDimensioning.BusinessLogic.Measure
{
    #region Class: MeasurementBase

    public class MeasurementBase
    {
        #region Fields and Properties

        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        /// <remarks>
        /// Sloped Str Framing. 
        /// 
        /// The need to measuring direction.
        /// *ATTENTION*
        /// Sloped Str Framing, when measuring, a slightly different direction appears. 
        /// This is due to the rotation of the section plane at a small angle around the x axis.
        /// </remarks>
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }

        public virtual ReferenceArray References { get; set; }

        /// <summary>
        /// Adding a key that is already present throws, so check before adding.
        /// </summary>
        public virtual Dictionary<string,Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public Enums.MeasurementCategory MeasurementCategoryType{ get; set; }

        public string Tag { get; set; }

        #endregion Fields and Properties

        #region Constructors

        public MeasurementBase()
        {
            Initialize();
        }

        #endregion Constructors

        #region Methods

        private void Initialize()
        {
            // Both collections start empty, so callers can add to them without a null check.
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // Zero means no direction has been set yet, because it has no length to measure along.
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // MeasureLine must be assigned before this call, because the constructor leaves it
            // null. The property is replaced by the result rather than changed in place.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        /// <remarks>
        /// Determine whether the measurement is made for the Sloped Structural Framing element type.
        /// </remarks>
        public bool IsSlopedStrFraming()
        {
            return MeasurementCategoryType == Enums.MeasurementCategory.Sloped;
        }

        #endregion Methods
    }

    #endregion Class: MeasurementBase
}
