using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace ZenteTec.Common.ExtensionMethods;

public static class DataGridExtensions
{
    /// <summary>
    /// Selects, and scrolls to, the first row after the selected one, wrapping round, whose item
    /// text starts with the pressed letter or digit. Other keys change nothing.
    /// </summary>
    public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
    {
        var letter = KeyToChar(key);
        if (letter == null)
        {
            return;
        }

        var count = dataGrid.Items.Count;
        for (var step = 1; step <= count; step++)
        {
            var item = dataGrid.Items[(dataGrid.SelectedIndex + step) % count];
            if (item?.ToString().StartsWith(letter.ToString(), StringComparison.OrdinalIgnoreCase) == true)
            {
                dataGrid.SelectedItem = item;
                dataGrid.ScrollIntoView(item);
                return;
            }
        }
    }

    private static char? KeyToChar(Key key)
    {
        if (key >= Key.A && key <= Key.Z)
        {
            return (char)('A' + (key - Key.A));
        }

        if (key >= Key.D0 && key <= Key.D9)
        {
            return (char)('0' + (key - Key.D0));
        }

        if (key >= Key.NumPad0 && key <= Key.NumPad9)
        {
            return (char)('0' + (key - Key.NumPad0));
        }

        return null;
    }
}
