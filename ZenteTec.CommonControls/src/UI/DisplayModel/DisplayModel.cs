namespace ZenteTec.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// A value offered for selection, with its key and caption.
    /// </summary>
    public class DisplayModel<T>
    {
        public DisplayModel(string key, string displayName, T value)
        {
            Key = key;
            DisplayName = displayName;
            Value = value;
        }

        public string Key { get; }
        public string DisplayName { get; }
        public T Value { get; }
    }
}
