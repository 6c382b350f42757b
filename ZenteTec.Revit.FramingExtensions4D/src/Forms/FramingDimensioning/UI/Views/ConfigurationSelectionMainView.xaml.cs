/*
 * Shows a modal selection window bound to the given view model; the view model's Close event sets
 * the dialog result and closes the window. Both handlers cast DataContext to
 * ConfigurationSelectionMainViewModel, so the view model passed in must be of that type.
 */
using ZenteTec.Common.UI.ViewInitialization;
using ZenteTec.Common.UI.ViewInitialization.ViewInitiliazers;
using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ZenteTec.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class ConfigurationSelectionMainView : Window
  {

    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
    {
      Preloader.Load();

      InitializeComponent();

      // The initializer runs after the XAML is loaded and before DataContext is set.
      viewInitializer.InitializeView(this);

      DataContext = viewModel;

      viewModel.Close += CloseView;

      this.Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
      ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
    }

    private void CloseView(bool result)
    {
      ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
      // Setting DialogResult requires the window to have been opened with ShowDialog.
      DialogResult = result;
      Close();
    }
  }
}
