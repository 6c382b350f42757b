/*
 * Code-behind for a user control whose content comes entirely from its XAML.
 */
using System.Windows.Controls;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class MeasurementNearDetailsView : UserControl
  {


    public MeasurementNearDetailsView()
    {
      InitializeComponent();
    }
  }
}
