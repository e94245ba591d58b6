namespace MisaTor.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One stored value under its key.
    /// </summary>
    public class KeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
