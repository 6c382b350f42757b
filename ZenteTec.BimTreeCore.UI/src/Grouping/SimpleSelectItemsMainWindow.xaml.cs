/*
 * Window code-behind that defers to its ViewModelBase DataContext: first load calls ViewLoaded,
 * closing asks CanClose and may be cancelled, and CloseView sets DialogResult and closes.
 */
using ZenteTec.Wpf.Extensions.Base;
using System.ComponentModel;
using System.Windows;
using ZenteTec.Wpf.Preload;

namespace ZenteTec.BimTreeCore.UI.Grouping;

/// <summary>
/// Interaction logic for SimpleSelectItemsMainWindow.xaml
/// </summary>
public partial class SimpleSelectItemsMainWindow
{
    public SimpleSelectItemsMainWindow()
    {
        Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((ViewModelBase)DataContext).ViewLoaded();
        // Detaches itself so ViewLoaded runs once, even if Loaded fires again.
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var viewModel = (ViewModelBase)DataContext;
        if (!viewModel.CanClose(null))
        {
            e.Cancel = true;
            return;
        }

        // Detaching first stops a Close event raised during CloseView from re-entering this
        // window's CloseView.
        viewModel.Close -= CloseView;
        viewModel.CloseView(true);
    }

    public void CloseView(bool result)
    {
        DialogResult = result;
        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
