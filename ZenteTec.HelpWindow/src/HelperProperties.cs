/*
 * Declares an attached bool flag, IsHelperKey, that any DependencyObject can carry, defaulting to
 * false, with changes requesting a re-render, plus plain data classes for help entries and for a
 * list of them with a last-sync date and an offline-mode flag.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace ZenteTec.HelpWindow.ToolTipModlessWindow
{
	public static class HelperProperties
	{
		public static bool GetIsHelperKey(DependencyObject obj)
		{
			// The unboxing cast holds even on elements that never set the flag, since the
			// registered default false is returned then.
			return (bool)obj.GetValue(IsHelperKeyProperty);
		}

		public static void SetIsHelperKey(DependencyObject obj, bool value)
		{
			obj.SetValue(IsHelperKeyProperty, value);
		}

		// Using a DependencyProperty as the backing store for IsHelperKey.  This enables animation, styling, binding, etc...
		public static readonly DependencyProperty IsHelperKeyProperty =
			DependencyProperty.RegisterAttached("IsHelperKey",
				typeof(bool),
				typeof(HelperProperties),
				new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

	}


	public class HelpItem
	{
		public string? ProductName { get; set; }
		public string? Key             { get; set; }
		public string? AreaName        { get; set; }
		public string  Content         { get; set; }
	}

	public class HelpItemsList
	{
		public DateTime? LastSyncDate { get; set; }
		public bool      IsOfflineMode { get; set; }
		/// <summary>
		///     Элементы справки
		/// </summary>
		public List<HelpItem> Items { get; set; }
	}
}
