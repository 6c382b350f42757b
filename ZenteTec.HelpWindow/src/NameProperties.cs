/*
 * Declares a string attached property registered as NameProperty, defaulting to an empty string,
 * whose changes cause a new layout measure pass.
 */
using System.Windows;

namespace ZenteTec.HelpWindow.ToolTipModlessWindow
{
	public static class NameProperties
	{
			public static string GetNameProperty(DependencyObject obj)
		{
			// Elements that never set the property return the registered empty-string default.
			return (string)obj.GetValue(NameProperty);
		}

		public static void SetNameProperty(DependencyObject obj,
			string value)
		{
			obj.SetValue(NameProperty, value);
		}

		public static readonly DependencyProperty NameProperty =
			DependencyProperty.RegisterAttached("NameProperty",
				typeof(string),
				typeof(NameProperties),
				new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsMeasure));
	}
}
