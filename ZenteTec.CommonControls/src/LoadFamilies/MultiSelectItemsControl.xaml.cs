using System.Windows;
using System.Windows.Controls;

namespace ZenteTec.CommonControls.LoadFamilies
{
    /// <summary>
    ///     Interaction logic for MultiSelectItemsControl.xaml
    /// </summary>
    public partial class MultiSelectItemsControl : UserControl
    {
        public MultiSelectItemsControl()
        {
            // dgProvidedLibraries exists only after InitializeComponent has built the XAML.
            InitializeComponent();
        }
    }
}
