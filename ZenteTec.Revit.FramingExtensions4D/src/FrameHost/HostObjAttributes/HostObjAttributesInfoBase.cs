namespace ZenteTec.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>
    /// Settings kept for one wall, floor or roof type, known by the type's name.
    /// </summary>
    public class HostObjAttributesInfoBase
    {
        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostType)
        {
            Name = hostType.Name;
        }

        public string Name { get; set; }
    }
}
