/*
 * WPF user control that only loads its XAML-defined content when constructed.
 */
using System.Windows.Controls;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Library.View;

public partial class NewAndDeleteButtonControl : UserControl
{
    public NewAndDeleteButtonControl()
    {
        InitializeComponent();
    }
}
