using System.ComponentModel;

namespace ZenteTec.CommonControls.LoadFamilies
{
    /// <summary>
    /// Row model with two mutually exclusive flags: setting one true clears the other; both may be
    /// false.
    /// </summary>
    public class SelectItemModel<T> : INotifyPropertyChanged
    {
        private T _item;
        private bool _isSelectedLoad;
        private bool _isSelectedWebLoad;

        public SelectItemModel()
        {
        }

        public bool IsSelectedLoad
        {
            get => _isSelectedLoad;
            set
            {
                if (value)
                {
                    _isSelectedLoad = value;
                    _isSelectedWebLoad = false;
                }
                else
                {
                    _isSelectedLoad = value;
                }

                // Both names are raised because setting this flag true may have cleared the other.
                OnPropertyChanged(nameof(IsSelectedLoad));
                OnPropertyChanged(nameof(IsSelectedWebLoad));
            }
        }

        public bool IsSelectedWebLoad
        {
            get => _isSelectedWebLoad;
            set
            {
                if (value)
                {
                    _isSelectedLoad = false;
                    _isSelectedWebLoad = value;
                }
                else
                {
                    _isSelectedWebLoad = value;
                }

                OnPropertyChanged(nameof(IsSelectedLoad));
                OnPropertyChanged(nameof(IsSelectedWebLoad));
            }
        }

        public T Item
        {
            get => _item;
            set => _item = value;
        }

        /// <summary>
        /// If both flags are passed true, the later web flag wins and IsSelectedLoad ends false.
        /// </summary>
        public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
        {
            IsSelectedLoad = isSelectedLoad;
            IsSelectedWebLoad = isSelectedWebLoad;
            Item = item;
        }

        /// <summary>Occurs when a property value changes.</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raises the PropertyChanged event.</summary>
        /// <param name="name">Name of the property</param>
        public void OnPropertyChanged(string name)
        {
            // Null until a handler subscribes, so the constructor's setter calls raise nothing.
            if (PropertyChanged != null)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
