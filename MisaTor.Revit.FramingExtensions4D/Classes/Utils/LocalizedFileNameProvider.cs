using System.IO;
using MisaTor.Utilities.AppDomainUtils;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The file name for the desired language: as given for English, else with the language
        /// code before the extension, for example "Tab_2D.png" becomes "Tab_2D_de.png".
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            string language = ConfigAppDomain.GetDesiredLanguage();
            if (language == "en")
                return fileName;
            return Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
