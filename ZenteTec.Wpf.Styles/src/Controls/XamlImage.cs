using System.Windows.Controls;

namespace ZenteTec.Wpf.Styles.Controls
{
    /// <summary>
    /// An icon drawn in XAML: the control shows the icon template it is given as its Template.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
