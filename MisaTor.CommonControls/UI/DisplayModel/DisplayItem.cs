namespace MisaTor.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// One item of a combo box: its key, the caption shown, and the value it stands for.
    /// </summary>
    public class DisplayItem<T>
    {
        public DisplayItem(string key, string displayName, T value)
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
