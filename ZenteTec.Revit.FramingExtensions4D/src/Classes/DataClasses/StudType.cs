namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The role of a framing member.
    /// </summary>
    public enum StudType
    {
        INVALID,
        TopStud,
        BottomStud,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        HeaderStud,
        TopSupportHeaderStud,
        SillStud,
        TopCrippleStud,
        BottomCripleStud,
        NoggingStud,
        VerticalStud,
    }
}
