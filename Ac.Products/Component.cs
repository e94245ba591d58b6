using System.Collections.Generic;

namespace Ac.Products
{
    /// <summary>
    /// An installed component of the product, described by its parameters.
    /// </summary>
    public class Component
    {
        public List<ComponentParameter> Parameters { get; set; } = new List<ComponentParameter>();
    }
}
