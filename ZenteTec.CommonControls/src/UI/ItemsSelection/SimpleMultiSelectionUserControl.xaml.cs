/*
 * WPF user control whose constructor only loads its XAML layout.
 */
using System.Windows;

namespace ZenteTec.CommonControls.UI.ItemsSelection
{
    public partial class SimpleMultiSelectionUserControl : System.Windows.Controls.UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the elements from the markup, so any code that uses them must come after this
            // call.
            InitializeComponent();
        }
    }
}
