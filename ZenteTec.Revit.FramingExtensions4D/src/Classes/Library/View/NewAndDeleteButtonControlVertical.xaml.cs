/*
 * WPF user control; its constructor does nothing but build the XAML-defined visual tree.
 */
using System.Windows.Controls;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Library.View;

public partial class NewAndDeleteButtonControlVertical : UserControl
{
    public NewAndDeleteButtonControlVertical()
    {
        InitializeComponent();
    }
}
