using System.Windows;
using System.Windows.Controls;
using ZenteTec.HelpWindow.ToolTipModlessWindow;
using ZenteTec.Wpf.Preload;

namespace ZenteTec.CommonControls.LoadFamilies;

/// <summary>
///     The LoadFamiliesWindow.xaml.
/// </summary>
public partial class LoadFamiliesWindow : HelpWindowBase
{
    /// <summary>
    ///     The LoadFamiliesWindow.
    /// </summary>
    public LoadFamiliesWindow()
    {
        // Runs before InitializeComponent so whatever it loads is ready when the XAML is parsed.
        Preloader.Load();
        InitializeComponent();
    }
}
