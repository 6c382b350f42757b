/*
 * WPF user control whose code-behind holds no state or logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // Builds the control's visual tree from its XAML; without this call the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
