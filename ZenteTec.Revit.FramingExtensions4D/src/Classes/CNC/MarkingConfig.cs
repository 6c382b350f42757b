namespace ZenteTec.Revit.FramingExtensions4D.Classes.CNC
{
    /// <summary>
    /// How marking text is written on a part for the CNC machine.
    /// </summary>
    public class MarkingConfig
    {
        public enum BtlMarkingTextYesNo
        {
            Yes,
            No,
        }

        public enum BtlMarkingVerticalPosition
        {
            Higher,
            Lower,
            UpperEdge,
        }

        public enum BtlMarkingHorizontalPosition
        {
            Left,
            Center,
            Right,
        }
    }
}
