/*
 * Loads the control's XAML, then uses the GongSolutions library to make OrderedMeasureDetails both
 * a drag source and a drop target.
 */
using GongSolutions.Wpf.DragDrop;
using System.Windows.Controls;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class MeasureRuleCommonSettingsView : UserControl
  {
    public MeasureRuleCommonSettingsView()
    {
      InitializeComponent();

      DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
      DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
    }
  }
}
