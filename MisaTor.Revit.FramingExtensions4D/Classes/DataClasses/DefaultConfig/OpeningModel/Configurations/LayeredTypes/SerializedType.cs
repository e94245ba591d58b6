namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// Type data as stored in a saved configuration.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
