namespace MisaTor.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// Codes of the assembly drawing strings in Strings.resx.
    /// </summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = "warnSettingAssemblyViewNameFailed";
    }
}
