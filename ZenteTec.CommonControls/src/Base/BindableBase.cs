using System.ComponentModel;

namespace ZenteTec.Wpf.Extensions.Base
{
    /// <summary>
    /// Base for models that tell bound views when a property changes.
    /// </summary>
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
