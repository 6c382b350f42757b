/*
 * Provides two view models for dimensioning settings. The combobox view model offers three
 * face-based or hosted filter choices, reads and writes the selection straight into a
 * FilterElementsConfiguration, and hides itself for beginner users.
 * DimensionSideAndJoinBetweenItem holds two settings for one view position: whether to create
 * dimensions and whether to join them across positions. It also gives that position a localized
 * label.
 */
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Xml.Serialization;
using ZenteTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ZenteTec.Revit.FramingExtensions4D.Core;
using Ac.Mui;
using System.Collections.ObjectModel;
using ZenteTec.CommonControls.UI;
using ZenteTec.CommonControls.UI.DisplayModel;
using ZenteTec.CommonControls.UI.TreeConfiguration;
using ZenteTec.Revit.FramingDimensioning.BusinessLogic.Model;
using ZenteTec.Revit.FramingExtensions4D.Annotations;
using ZenteTec.Revit.FramingExtensions4D.Classes.Enums;
using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Models;
using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;


namespace ZenteTec.Revit.FramingExtensions4D.Classes.Smart
{
    public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
    {
        readonly FilterElementsConfiguration _model;

        public Visibility IsVisible
        {
            get
            {
                // The beginner level hides the combobox whatever was last passed to SetVisibility;
                // any other level returns the stored value, which starts as Collapsed.
                if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.Beginer)
                {
                    return Visibility.Collapsed;
                }

                return _isVisible;
            }

            // Private, so callers can change it only through SetVisibility.
            private set { SetProperty(ref _isVisible, value, "IsVisible"); }
        }

        private Visibility _isVisible = Visibility.Collapsed;

        public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
        {
            _model = model;
            Init();


        }

        public PointBasedFaceOrHostedFilterComboboxVm()
        {
            Init();
        }

        private void Init()
        {
            // Each entry pairs the enum name as its key with a localized caption and the enum
            // value; the list order is the order shown.
            AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>()
            {
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.All.ToString(), Ac.Mui.Localization.GetString("globalCaptionAll"), PointFaceOrHostBasedFilter.All),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.OnlyFaceBased),//Face Elements
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyHosted.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.OnlyHosted),//Hosted elements

            };
            
        }

        /// <summary>
        /// There is no backing field because the selection lives in the model. This needs the
        /// constructor that takes a model, since the parameterless one leaves _model null.
        /// </summary>
        public override PointFaceOrHostBasedFilter CurrentItem
        {
            get { return _model.FaceOrHostBasedFilter; }
            set
            {
                // The model is updated first and the change is announced afterwards, so bindings
                // read the new value back from the model.
                _model.FaceOrHostBasedFilter = value;
                OnPropertyChanged("CurrentItem");
            }
        }

        public void SetVisibility(Visibility visibility)
        {
            IsVisible = visibility;
        }
    }

    public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
    {
        /// <summary>
        /// A public field, so it is written to XML while Name is not; it decides which label Name
        /// returns.
        /// </summary>
        public DimensionElementsInViewPosition Position;
        private bool _createDimensions;

        public bool CreateDimensions
        {
            get { return _createDimensions; }
            set
            {
                _createDimensions = value;
                OnPropertyChanged("CreateDimensions");
            }
        }

        /// <summary>
        /// An auto-property that raises no change notification, unlike CreateDimensions.
        /// </summary>
        public bool JoinDimensionsBetweenPositions { get; set; }


        [XmlIgnore]
        public string Name
        {
            get
            {
                switch (Position)
                {
                    case DimensionElementsInViewPosition.Front:
                        return Ac.Mui.Localization.GetString("labelFrontElementsInView");
                    case DimensionElementsInViewPosition.Back:
                        return Ac.Mui.Localization.GetString("labelBackElementsInView");
                    case DimensionElementsInViewPosition.Sides:
                        return Ac.Mui.Localization.GetString("labelSideElementsInView");
                    default:
                        // Any other position shows its raw enum name instead of a localized label.
                        return Position.ToString();
                }

            }
        }

        #region NotifyPropertyChanged

        public DimensionSideAndJoinBetweenItem()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
