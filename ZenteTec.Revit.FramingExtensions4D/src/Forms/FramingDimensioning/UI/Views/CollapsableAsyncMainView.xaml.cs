/*
 * Hosts a window that switches between its measured width and a narrow collapsed strip, and asks
 * the Windows desktop window manager to draw it with square corners. The first size change with a
 * non-zero previous width records the expanded width and switches to manual sizing. A collapse
 * requested earlier through SetStartAsCollapsed is applied again at that point. The btnCollapse
 * button from the template flips between the two widths, swaps its arrow icon, and clears or
 * restores the title.
 */
using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ZenteTec.Wpf.Extensions;
using ZenteTec.Wpf.Preload;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class CollapsableAsyncMainView : Window
  {
    /// <summary>
    /// Expanded width; zero means it has not been recorded yet, which is what OnWindowSizeChanged
    /// checks.
    /// </summary>
    private double _widthOnStart;

    private double _widthCollapsed = 59;

    /// <summary>
    /// Set by SetStartAsCollapsed so that the collapse is repeated once the expanded width is
    /// known.
    /// </summary>
    private bool _startCollapsed;

    private string _title = string.Empty;

    [DllImport("dwmapi.dll", PreserveSig = true)]
    private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

    private void OnSourceInitialized(object sender, EventArgs e)
    {
      // The window handle exists only from SourceInitialized onwards, so the corner attribute is
      // applied here.
      IntPtr hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
      SetWindowSharpCorners(hwnd);
    }

    // Ustawia ostre rogi okna
    private void SetWindowSharpCorners(IntPtr hwnd)
    {
      DwmWindowCornerPreference preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
      // The data size is that of an int, matching the enum's underlying type.
      DwmSetWindowAttribute(hwnd, (int)DwmWindowAttribute.DWMWA_WINDOW_CORNER_PREFERENCE, ref preference, sizeof(int));
    }

    // Enumeracja dla preferencji rogów okna
    private enum DwmWindowCornerPreference
    {
      DWMWCP_DEFAULT = 0,
      DWMWCP_DONOTROUND = 1,
      DWMWCP_ROUND = 2,
      DWMWCP_ROUNDSMALL = 3
    }


    public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
    {
      _title = title;

      Preloader.Load();

      InitializeComponent();
      DataContext = viewModel;
      SizeChanged += OnWindowSizeChanged;

      // Raised by base.OnSourceInitialized in the override below, which then also hides the
      // minimize and maximize buttons.
      SourceInitialized += OnSourceInitialized;
    }

    private void OnCloseClick(object sender, RoutedEventArgs e)
    {
      // The close button lives in the window's template, so its templated parent is this window.
      Window window = (Window)((FrameworkElement)sender).TemplatedParent;
      window.Close();
    }

    protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
    {
      double newWidth = e.NewSize.Width;
      double previousWidth = e.PreviousSize.Width;

      // Runs only once: the first size change with a non-zero previous width. It then fixes the
      // window at that width, so later content changes do not resize it.
      if (_widthOnStart == 0 && previousWidth != 0)
      {
        _widthOnStart = newWidth;
        SizeToContent = SizeToContent.Manual;
        Width = newWidth;

        if (_startCollapsed)
        {
          SetStartAsCollapsed();
          // Cleared after the call because SetStartAsCollapsed sets the flag again.
          _startCollapsed = false;
        }

      }
    }

    public override void OnApplyTemplate()
    {

      if (GetTemplateChild("btnCollapse") is Button expanderButton)
      {
        // Template parts exist only after the template is applied, so the click handler is
        // attached here.
        expanderButton.Click += btnCollapseClick;
      }

      base.OnApplyTemplate();
    }

    public void SetStartAsCollapsed()
    {
      _startCollapsed = true;

      var expanderButtonObject = GetTemplateChild("btnCollapse");
      Width = _widthCollapsed;

      if (expanderButtonObject is Button expanderButton)
      {
        var buttonContent = expanderButton.Content;
        if (buttonContent is ZenteTec.Wpf.Styles.Controls.XamlImage image)
        {
          // The icon is swapped by pointing the image's template at a named resource.
          image.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");

        }
      }
    }
    public bool IsCollapsed()
    {
      // Allows a difference under one unit, so a width of 59.6 still counts as collapsed.
      return Math.Abs(Width - _widthCollapsed) < 1;
    }

    private void btnCollapseClick(object sender, RoutedEventArgs e)
    {
      // Unlike IsCollapsed, this compares the widths exactly.
      if (Width == _widthCollapsed)
      {
        Width = _widthOnStart;

        var buttonContent = (sender as Button).Content;
        if (buttonContent is ZenteTec.Wpf.Styles.Controls.XamlImage image)
        {
          image.SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
        }

        Title = _title ?? Title;
      }
      else
      {
        Width = _widthCollapsed;

        var buttonContent = (sender as Button).Content;
        if (buttonContent is ZenteTec.Wpf.Styles.Controls.XamlImage image)
        {
          image.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
        }

        // The title is cleared because the collapsed strip is too narrow to show it; without a
        // title argument, the current title is kept for expanding.
        _title = _title ?? Title;
        Title = "";
      }
    }

    protected override void OnSourceInitialized(EventArgs e)
    {
      base.OnSourceInitialized(e);
      WindowExtensions.HideMinimizeAndMaximizeButtons(this);

    }

  }
}
