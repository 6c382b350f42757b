/*
 * Code-behind for a WPF user control that only loads its XAML.
 */
using System.Windows.Controls;

namespace ZenteTec.Revit.FramingExtensions4D.Forms;

public partial class UserControl2 : UserControl
{
    public UserControl2()
    {
        InitializeComponent();
    }
}
