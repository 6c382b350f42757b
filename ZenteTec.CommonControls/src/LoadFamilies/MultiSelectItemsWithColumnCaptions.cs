using System.Collections.Generic;
using System.ComponentModel;

using ZenteTec.Wpf.Extensions.Base;

namespace ZenteTec.CommonControls.LoadFamilies
{
    public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
    {
        /// <summary>
        /// Captions raise no change notification, so set them before the grid binds.
        /// </summary>
        public string SelectColumnCaption { get; set; }
        public string SelectWebColumnCaption { get; set; }
        public string DisplayColumnCaption { get; set; }

        private List<MultiSelectItemModel<T>> _items = [];
        /// <summary>
        /// Only replacing the whole list notifies; adding or removing entries does not.
        /// </summary>
        public List<MultiSelectItemModel<T>> Items
        {
            get => _items;
            set
            {
                _items = value;
                OnPropertyChanged(nameof(Items));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
