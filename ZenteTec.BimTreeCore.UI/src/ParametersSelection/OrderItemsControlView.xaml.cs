using System.Windows.Controls;

namespace ZenteTec.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlView.xaml
/// </summary>
public partial class OrderItemsControlView : UserControl
{
    /// <summary>
    /// This code-behind attaches no handlers; it only builds the XAML tree.
    /// </summary>
    public OrderItemsControlView()
    {
        InitializeComponent();
    }
}
