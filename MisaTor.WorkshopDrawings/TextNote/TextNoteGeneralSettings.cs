namespace MisaTor.WorkshopDrawings.TextNote
{
    /// <summary>
    /// General placement settings of a text note on a workshop drawing.
    /// </summary>
    public class TextNoteGeneralSettings
    {
    }
}
