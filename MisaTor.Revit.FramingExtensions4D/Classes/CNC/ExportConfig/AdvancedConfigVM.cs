namespace MisaTor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Advanced settings of the CNC export.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
