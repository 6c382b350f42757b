/*
 * Code-behind for a WPF user control whose constructor only builds the element tree declared in
 * its XAML markup.
 */
using ZenteTec.Wpf.Extensions;
using System.Windows.Controls;

namespace ZenteTec.CncWood.ExporterConfiguration.ProjectInfo;

/// <summary>
/// Interaction logic for ProjectInformationView.xaml
/// </summary>
public partial class ProjectInformationView : UserControl
{
    public ProjectInformationView()
    {
        InitializeComponent();
    }
}
