namespace ZenteTec.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A key and the value stored under it.
    /// </summary>
    public class KeyValue
    {
    }
}
