using Autodesk.Revit.DB;

namespace ZenteTec.ElementExtentions
{
    /// <summary>
    /// A parameter by name and storage type; a virtual one has no host parameter behind it.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; set; }
        public StorageType StorageType { get; set; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
