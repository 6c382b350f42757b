using System.Windows.Controls;

namespace ZenteTec.CncWood.ExporterConfiguration.FileVersion;

/// <summary>
/// Interaction logic for FileVersionSelection.xaml
/// </summary>
public partial class FileVersionSelection : UserControl
{
    public FileVersionSelection()
    {
        // Loads the XAML content; it declares no named elements to assign.
        InitializeComponent();
    }
}
