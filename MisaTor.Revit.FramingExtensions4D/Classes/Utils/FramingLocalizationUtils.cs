using Ac.Mui;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The string of this library under the code; a missing code gives defaultValue, or the
        /// code itself when no default is passed.
        /// </summary>
        public static string GetString(string code, string defaultValue = null)
        {
            return Localization.GetString(typeof(FramingLocalizationUtils).Assembly, code, defaultValue);
        }
    }
}
