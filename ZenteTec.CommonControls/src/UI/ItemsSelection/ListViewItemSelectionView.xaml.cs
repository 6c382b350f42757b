/*
 * User control whose content and layout are defined entirely in its XAML.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows.Controls;

namespace ZenteTec.CommonControls.UI.ItemsSelection
{
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            // Builds the XAML-defined element tree before the control is used.
            InitializeComponent();
        }
    }
}
