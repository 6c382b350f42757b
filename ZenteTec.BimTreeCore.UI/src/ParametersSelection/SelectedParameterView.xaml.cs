/*
 * User control code-behind whose two data grids forward preview key presses to
 * SelectRowByKeyPress.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using ZenteTec.Common.ExtensionMethods;

namespace ZenteTec.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for SelectedParameterView.xaml
/// </summary>
public partial class SelectedParameterView : UserControl
{
    public SelectedParameterView()
    {
        InitializeComponent();
    }

    private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        // A non-DataGrid sender is ignored, any exception from SelectRowByKeyPress is discarded,
        // and e.Handled stays unset so the grid still handles the key.
        try
        {
            (sender as DataGrid)?.SelectRowByKeyPress(e.Key);
        }
        catch (Exception)
        {
        }
    }

    private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Same handling as the available-parameters grid.
        try
        {
            (sender as DataGrid)?.SelectRowByKeyPress(e.Key);
        }
        catch (Exception)
        {
        }
    }
}
