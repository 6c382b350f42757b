/*
 * Code-behind for a WPF user control that adds no behavior beyond loading the layout declared in
 * its XAML.
 */
using System.Windows.Controls;
using ZenteTec.Wpf.Extensions;
using ZenteTec.CommonControls.UI.Ordering;

namespace ZenteTec.CncWood.ExporterConfiguration.OrderFramesBy;

/// <summary>
/// Interaction logic for OrderFramesByView.xaml
/// </summary>
public partial class OrderFramesByView : UserControl
{
    public OrderFramesByView()
    {
        InitializeComponent();
    }
}
