using Autodesk.Revit.DB.Structure;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Mark
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The localized caption of the stud type, under the code "enumStudType" plus its name; empty
        /// when there is none. The same caption serves every configuration, material and tab.
        /// </summary>
        public static string GetEnumName(StudType studType, Config.ConfigurationType configurationType,
            StructuralMaterialType materialType, string tabTag)
        {
            return FramingLocalizationUtils.GetString("enumStudType" + studType, "");
        }
    }
}
