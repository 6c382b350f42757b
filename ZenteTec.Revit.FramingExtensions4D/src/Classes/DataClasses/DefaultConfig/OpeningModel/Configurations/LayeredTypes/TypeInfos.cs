namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A framing type by family, name and uid, with its size.
    /// </summary>
    public class CommonTypeInfoBase
    {
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }

    /// <summary>
    /// The same type data as stored in a configuration file.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
