using ZenteTec.Wpf.Extensions.Base;

namespace ZenteTec.CommonControls.LoadFamilies
{
    /// <summary>
    /// Row of a multi-select list: the item, whether it is selected, and its caption.
    /// </summary>
    public class MultiSelectItemModel<T> : BindableBase
    {
        private bool _isSelected;
        private string _displayName;

        public MultiSelectItemModel()
        {
        }

        public MultiSelectItemModel(bool isSelected, string displayName, T item)
        {
            _isSelected = isSelected;
            _displayName = displayName;
            Item = item;
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        public T Item { get; set; }

        public virtual string DisplayName => _displayName;
    }
}
