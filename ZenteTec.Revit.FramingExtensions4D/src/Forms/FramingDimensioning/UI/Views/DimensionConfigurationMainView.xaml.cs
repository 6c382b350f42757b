/*
 * Shows a modal dimension-configuration window bound to DimensionConfigurationMainViewModel, and
 * asks the view model to load once the window has loaded. A Close event from the view model sets
 * the given result. Any other close reports false to the view model, sets a false result and
 * detaches the DataContext.
 */
using ZenteTec.Common.UI.ViewInitialization;
using ZenteTec.Common.UI.ViewInitialization.ViewInitiliazers;
using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ZenteTec.Wpf.Preload;
using System;
using System.ComponentModel;
using System.Windows;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class DimensionConfigurationMainView : Window
  {
    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
    {
    }

    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
    {
      Preloader.Load();

      InitializeComponent();

      viewInitializer.InitializeView(this);

      DataContext = viewModel;
      Loaded += Load;
      viewModel.Close += CloseView;

      this.Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
      this.Closing -= ViewClosing;
      ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
      ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);
      this.DialogResult = false;
      this.DataContext = null;
    }

    private void CloseView(bool result)
    {
      // Removed first so that the Close call below does not run ViewClosing and overwrite the
      // result with false.
      this.Closing -= ViewClosing;
      ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
      this.DialogResult = result;
      Close();
    }

    private void Load(object sender, EventArgs args)
    {
      // Detached first so the view model's Load runs only once, even if the window loads again.
      Loaded -= Load;

      ((DimensionConfigurationMainViewModel)DataContext).Load();
    }
  }
}
