using Ac.Mui;

namespace MisaTor.Revit.FramingExtensions4D.Resources.ML
{
    public static class SmartAssembliesML
    {
        /// <summary>
        /// The string of this library under a SmartAssemblies code.
        /// </summary>
        public static string GetString(string code)
        {
            return Localization.GetString(typeof(SmartAssembliesML).Assembly, code);
        }
    }
}
