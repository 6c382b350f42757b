using ZenteTec.Revit.FramingExtensions4D.Classes.Enums;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Models
{
    /// <summary>
    /// Which point-based elements are dimensioned.
    /// </summary>
    public class FilterElementsConfiguration
    {
        public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; }
    }
}
