namespace Ac.Products
{
    /// <summary>
    /// One named value of a component, such as its AppGuid.
    /// </summary>
    public class ComponentParameter
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
