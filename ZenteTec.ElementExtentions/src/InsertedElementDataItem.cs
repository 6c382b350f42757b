using Autodesk.Revit.DB;

namespace ZenteTec.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One entry of the inserted element list: the original element and the one added for it.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement { get; set; }
        public Element InsertedElement { get; set; }
    }
}
