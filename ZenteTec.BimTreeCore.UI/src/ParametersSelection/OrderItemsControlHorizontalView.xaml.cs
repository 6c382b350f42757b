/*
 * User control code-behind whose constructor only builds the XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace ZenteTec.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlHorizontalView.xaml
/// </summary>
public partial class OrderItemsControlHorizontalView : UserControl
{
    public OrderItemsControlHorizontalView()
    {
        InitializeComponent();
    }
}
