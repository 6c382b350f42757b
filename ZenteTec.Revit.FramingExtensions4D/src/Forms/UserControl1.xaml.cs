/*
 * WPF window holding one FrameEndType value, EndType, which starts at _0Y2X and raises
 * PropertyChanged on every set so its XAML bindings can track it.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ZenteTec.Revit.FramingExtensions4D.FramingJoins;

namespace ZenteTec.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event even when the new value equals the old one.
        /// </summary>
        public FrameEndType EndType { get { return _endType; } set { _endType = value; RaisePropertyChanged("EndType"); } }
        private FrameEndType _endType = FrameEndType._0Y2X;

        /// <summary>
        /// Copying the handler first means an unsubscribe between the check and the call can't
        /// leave it null.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        public UserControl1()
        {
            
            InitializeComponent();
           
            
        }
       
    }
}
