namespace MisaTor.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The role of a member in a frame.
    /// </summary>
    public enum StudType
    {
        INVALID,
        VerticalStud,
        TopStud,
        BottomStud,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        SillStud,
        HeaderStud,
        TopSupportHeaderStud,
        TopCrippleStud,
        BottomCripleStud,
        NoggingStud
    }
}
