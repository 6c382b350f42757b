using System.Windows;
using ZenteTec.CommonControls.UI.TreeConfiguration.Classes;

namespace ZenteTec.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Configuration window: the tree of its TreeWindowVM, and the selected node's data and tabs in tc.
    /// </summary>
    public partial class TreeConfigMainWindow : Window
    {
        public TreeConfigMainWindow()
        {
            InitializeComponent();
        }

        public object NodeData { get; set; }

        private void TreeView_OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var node = e.NewValue as TreeViewNodeProvider;
            NodeData = node?.Data;
            tc.ItemsSource = node?.TabsProvider;
        }

        private void AddTab_OnClick(object sender, RoutedEventArgs e)
        {
            ((sender as FrameworkElement)?.DataContext as TreeViewTabProviderWithAddRemove)?.AddTab();
        }

        private void RemoveTab_OnClick(object sender, RoutedEventArgs e)
        {
            ((sender as FrameworkElement)?.DataContext as TreeViewTabProviderWithAddRemove)?.RemoveTab();
        }
    }
}
