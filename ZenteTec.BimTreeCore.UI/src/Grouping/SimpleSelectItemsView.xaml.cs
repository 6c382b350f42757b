/*
 * User control code-behind that calls Preloader.Load before InitializeComponent builds the
 * XAML-defined content.
 */
using System.Windows.Controls;
using ZenteTec.Wpf.Preload;

namespace ZenteTec.BimTreeCore.UI.Grouping;

/// <summary>
/// Interaction logic for SimpleSelectItemsView.xaml
/// </summary>
public partial class SimpleSelectItemsView : UserControl
{
    public SimpleSelectItemsView()
    {
        Preloader.Load();
        InitializeComponent();
    }
}
