using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace ZenteTec.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// Observable collection that also relays, through ItemPropertyChanged, the PropertyChanged of
    /// every item it holds, whenever the item was added.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public event PropertyChangedEventHandler ItemPropertyChanged;

        public ObservableCollectionEx()
        {
        }

        public ObservableCollectionEx(IEnumerable<T> items) : base(items)
        {
            foreach (var item in this)
            {
                Watch(item, true);
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            foreach (var item in e.OldItems ?? new T[0])
            {
                Watch((T)item, false);
            }

            foreach (var item in e.NewItems ?? new T[0])
            {
                Watch((T)item, true);
            }

            base.OnCollectionChanged(e);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                Watch(item, false);
            }

            base.ClearItems();
        }

        private void Watch(T item, bool watch)
        {
            if (item is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged -= OnItemPropertyChanged;
                if (watch)
                {
                    notifying.PropertyChanged += OnItemPropertyChanged;
                }
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ItemPropertyChanged?.Invoke(sender, e);
        }
    }
}
