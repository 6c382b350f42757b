/*
 * Code-behind for a user control whose content comes entirely from its XAML.
 */
using System.Windows.Controls;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class MeasureNearDetailsView : UserControl
  {
    public MeasureNearDetailsView()
    {
      InitializeComponent();
    }
  }
}
