using System.Windows.Controls;

namespace ZenteTec.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for AddRemoveItemsControlView.xaml
/// </summary>
public partial class AddRemoveItemsControlView : UserControl
{
    /// <summary>
    /// This code-behind attaches no handlers; it only builds the XAML tree.
    /// </summary>
    public AddRemoveItemsControlView()
    {
        InitializeComponent();
    }
}
