using System.Windows.Controls;

namespace ZenteTec.CommonControls.UI.Ordering
{
    /// <summary>
    /// Chooses the order of items.
    /// </summary>
    public partial class OrderByView : UserControl
    {
        public OrderByView()
        {
            InitializeComponent();
        }
    }
}
