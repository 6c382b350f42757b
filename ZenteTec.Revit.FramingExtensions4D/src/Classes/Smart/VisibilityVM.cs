/*
 * Tracks which element positions (front, side, back) are included, as bindable flags, and keeps
 * Front on and locked while Side or Back is on. SettingsChangeed has the shape of a
 * PropertyChanged handler and applies that rule after a change. Copies can be made flag by flag or
 * as a full memberwise clone.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Smart
{
    public class VisibilityVM : INotifyPropertyChanged
    {
        private bool _back;
        private bool _front = true;
        private bool _side = true;
        private bool _isMainGeomentryFrontEnabled = true;

        public VisibilityVM()
        {
        }

        /// <summary>
        /// Copies only the three position flags; IncludePrecastConcreateToConreate and
        /// IsMainGeomentryFrontReadOnly keep their defaults.
        /// </summary>
        public VisibilityVM(VisibilityVM from)
        {
            Back = from.Back;
            Front = from.Front;
            Side = from.Side;
        }

        public bool Front
        {
            get
            {
                return _front;
            }
            set
            {
                _front = value;
                OnPropertyChanged(nameof(Front));
            }
        }

        public bool Side
        {
            get
            {
                return _side;
            }
            set
            {
                _side = value;
                OnPropertyChanged(nameof(Side));
            }
        }

        public bool Back
        {
            get
            {
                return _back;
            }
            set
            {
                _back = value;
                OnPropertyChanged(nameof(Back));
            }
        }

        public bool IncludePrecastConcreateToConreate { get; set; } = false;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        [XmlIgnore]
        public bool IsMainGeomentryFrontReadOnly
        {
            get { return _isMainGeomentryFrontEnabled; }
            set
            {
                _isMainGeomentryFrontEnabled = value;
                OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
            }
        }

        #region

        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Example: turning Side on while Front is off sets the read-only flag to true and
                // forces Front to true. Turning both Side and Back off clears the flag and leaves
                // Front as it is.
                if (!Side && !Back)
                {
                    if (IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = false;
                    }
                }
                else
                {
                    // Each assignment is checked first so no event fires when nothing changes. If
                    // this handler listens to its own PropertyChanged, the re-entered pass finds
                    // nothing to change and stops.
                    if (!IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = true;
                    }

                    if (!Front)
                    {
                        Front = true;
                    }
                }

            }
            catch
            {
            }

        }
        #endregion

        public VisibilityVM GetCopy()
        {
            // MemberwiseClone also copies the PropertyChanged delegate, so the copy notifies the
            // same subscribers as the original.
            return MemberwiseClone() as VisibilityVM;
        }
    }
}
