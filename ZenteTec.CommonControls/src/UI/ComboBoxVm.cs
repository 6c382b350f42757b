using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZenteTec.CommonControls.UI.DisplayModel;
using ZenteTec.Wpf.Extensions.Base;

namespace ZenteTec.CommonControls.UI
{
    /// <summary>
    /// Combo box model: the items offered and the current one.
    /// </summary>
    public class ComboBoxVm<T> : BindableBase
    {
        public ObservableCollection<DisplayModel<T>> AvailableItems { get; set; }

        public virtual T CurrentItem { get; set; }

        protected void SetProperty<TValue>(ref TValue field, TValue value, string propertyName)
        {
            if (!EqualityComparer<TValue>.Default.Equals(field, value))
            {
                field = value;
                OnPropertyChanged(propertyName);
            }
        }
    }
}
