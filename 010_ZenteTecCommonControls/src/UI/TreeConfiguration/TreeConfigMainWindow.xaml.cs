using System.Windows;

namespace ZenteTec.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Configuration window: the selected tree node's data and its tabs in tc.
    /// </summary>
    public partial class TreeConfigMainWindow : Window
    {
        public TreeConfigMainWindow()
        {
            InitializeComponent();
        }

        public object NodeData { get; set; }
    }
}
