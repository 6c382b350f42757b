/*
 * Shows a modal settings window bound to ConfigurationSettingsMainViewModel, with two ways to
 * close. A Close event from the view model sets the given result. Closing the window any other way
 * reports false to the view model, sets a false result and detaches the DataContext.
 */
using ZenteTec.Common.UI.ViewInitialization;
using ZenteTec.Common.UI.ViewInitialization.ViewInitiliazers;
using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class ConfigurationSettingsMainView : Window
  {
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
    {
      InitializeComponent();

      viewInitializer.InitializeView(this);

      DataContext = viewModel;
      viewModel.Close += CloseView;

      this.Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
      this.Closing -= ViewClosing;
      ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
      ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
      this.DialogResult = false;
      this.DataContext = null;
    }

    private void CloseView(bool result)
    {
      // Removed first so that the Close call below does not run ViewClosing and overwrite the
      // result with false.
      this.Closing -= ViewClosing;
      ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
      DialogResult = result;
      Close();
    }
  }
}
