/*
 * Code-behind for a WPF user control whose only logic is loading its XAML-defined layout when
 * constructed.
 */
using System.Windows.Controls;

namespace ZenteTec.CncWood.ExporterConfiguration.ExportSaveLocations;

/// <summary>
/// Interaction logic for ExportPersistanceSelectionView.xaml
/// </summary>
public partial class ExportPersistanceSelection : UserControl
{
    public ExportPersistanceSelection()
    {
        InitializeComponent();
    }
}
