using Prism.Events;
using ZenteTec.Revit.FramingExtensions4D.Classes.Smart;
using ZenteTec.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using ZenteTec.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using ZenteTec.Wpf.Extensions.Base;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    /// <summary>
    /// Settings of the smart assemblies tool; a change of its own settings is raised.
    /// </summary>
    public class SmartAssembliesSettingsVM : BindableBase
    {
        public IEventAggregator _eventAggregator;

        private DimensionPositioningRules _positioningRule;
        private bool _joinStandartCuts;
        private bool _joinNonStandartCuts;
        private bool _joinStandartAndNonStandartCuts;
        private bool _joinOpeningsInOneLine;
        private double _cutIsOpeningIfBiggerThen;

        public DimensionPositioningRules PositioningRule
        {
            get => _positioningRule;
            set { _positioningRule = value; OnPropertyChanged(nameof(PositioningRule)); }
        }

        public bool JoinStandartCuts
        {
            get => _joinStandartCuts;
            set { _joinStandartCuts = value; OnPropertyChanged(nameof(JoinStandartCuts)); }
        }

        public bool JoinNonStandartCuts
        {
            get => _joinNonStandartCuts;
            set { _joinNonStandartCuts = value; OnPropertyChanged(nameof(JoinNonStandartCuts)); }
        }

        public bool JoinStandartAndNonStandartCuts
        {
            get => _joinStandartAndNonStandartCuts;
            set { _joinStandartAndNonStandartCuts = value; OnPropertyChanged(nameof(JoinStandartAndNonStandartCuts)); }
        }

        public bool JoinOpeningsInOneLine
        {
            get => _joinOpeningsInOneLine;
            set { _joinOpeningsInOneLine = value; OnPropertyChanged(nameof(JoinOpeningsInOneLine)); }
        }

        public double CutIsOpeningIfBiggerThen
        {
            get => _cutIsOpeningIfBiggerThen;
            set { _cutIsOpeningIfBiggerThen = value; OnPropertyChanged(nameof(CutIsOpeningIfBiggerThen)); }
        }

        public MainElementPriorities MainElementPriorities { get; set; } = new MainElementPriorities();
        public DimesnionPrioritys DimesnionPrioritys { get; set; } = new DimesnionPrioritys();
        public MainElementSplitOnEquality MainElementSplitOnEquality { get; set; } = new MainElementSplitOnEquality();
        public VisibilityVM VisibilityMainElement { get; set; } = new VisibilityVM();
    }
}
