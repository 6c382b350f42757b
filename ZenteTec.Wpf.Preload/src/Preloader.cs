/*
 * Loads a set of WPF control, style and behavior types ahead of use by creating one throwaway
 * instance of each, so their assemblies are loaded before anything else needs them.
 */
using ZenteTec.Wpf.Controls;
using ZenteTec.Wpf.Extensions;
using ZenteTec.Wpf.Styles;
using ZenteTec.Wpf.Common;
using Ac.WpfControls;
using ZenteTec.TreeListViewControl.TreeListViewCustom;
using Microsoft.Xaml.Behaviors.Media;
using ZenteTec.HelpWindow.ToolTipModlessWindow;

namespace ZenteTec.Wpf.Preload
{
	public static class Preloader
	{
		public static void Load()
		{
			// Each object is discarded at once; constructing it makes the runtime load the
			// assembly that defines the type and run that type's constructors.
			new ZenteTec.Wpf.Extensions.WpfStylesPreload();
			new ZenteTec.Wpf.Styles.WpfStylesPreload();
			new ZenteTec.Wpf.Controls.Preload();
			new ZenteTec.Wpf.Common.Preload();
			new Ac.WpfControls.IntegerUpDown();
			new ZenteTec.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
			new ZenteTec.HelpWindow.ToolTipModlessWindow.HelpItem();
			new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
		}
	}
}
