/*
 * Code-behind for a dialog that hands back the layout chosen in its list box through
 * SelectedLayout.
 */
using System.Windows;
using ZenteTec.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;


namespace ZenteTec.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View
{
    /// <summary>
    /// Interaction logic for CopyLayout.xaml
    /// </summary>
    public partial class CopyLayout
    {
        public CustomConnectionBaseBase SelectedLayout { get; private set; }
        public CopyLayout()
        {
            InitializeComponent();
        }

        private void CloseWindow(object sender, RoutedEventArgs e)
        {
            var item = ConfigurationsListBox.SelectedItem as CustomConnectionBaseBase;
            // With no selection, SelectedLayout stays unset yet DialogResult is still true, so
            // callers must check the property.
            if (item != null)
            {
                SelectedLayout = item;
            }
            this.DialogResult = true;
            this.Close();
        }
    }
}
