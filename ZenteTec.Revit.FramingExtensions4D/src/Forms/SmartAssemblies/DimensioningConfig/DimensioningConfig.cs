using ZenteTec.Wpf.Extensions.Base;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    public enum DimensionPositioningRules
    {
        NoRule,
        FromBottomOrLeft,
    }

    public class NotePositioningSettings : BindableBase
    {
        private bool _putNoteUnderlines;
        private bool _noteUnderlineTop;
        private bool _noteUnderlineBottom;
        private bool _noteUnderlineLeft;
        private bool _noteUnderlineRight;
        private bool _joinDimensionCorners;

        public bool PutNoteUnderlines
        {
            get => _putNoteUnderlines;
            set { _putNoteUnderlines = value; OnPropertyChanged(nameof(PutNoteUnderlines)); }
        }

        public bool NoteUnderlineTop
        {
            get => _noteUnderlineTop;
            set { _noteUnderlineTop = value; OnPropertyChanged(nameof(NoteUnderlineTop)); }
        }

        public bool NoteUnderlineBottom
        {
            get => _noteUnderlineBottom;
            set { _noteUnderlineBottom = value; OnPropertyChanged(nameof(NoteUnderlineBottom)); }
        }

        public bool NoteUnderlineLeft
        {
            get => _noteUnderlineLeft;
            set { _noteUnderlineLeft = value; OnPropertyChanged(nameof(NoteUnderlineLeft)); }
        }

        public bool NoteUnderlineRight
        {
            get => _noteUnderlineRight;
            set { _noteUnderlineRight = value; OnPropertyChanged(nameof(NoteUnderlineRight)); }
        }

        public bool JoinDimensionCorners
        {
            get => _joinDimensionCorners;
            set { _joinDimensionCorners = value; OnPropertyChanged(nameof(JoinDimensionCorners)); }
        }
    }

    public class MainElementSplitOnEquality : BindableBase
    {
        private bool _splitDimensionsOnEquality;

        public bool SplitDimensionsOnEquality
        {
            get => _splitDimensionsOnEquality;
            set { _splitDimensionsOnEquality = value; OnPropertyChanged(nameof(SplitDimensionsOnEquality)); }
        }
    }
}
