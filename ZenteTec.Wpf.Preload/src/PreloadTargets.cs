using System.Windows.Controls;

namespace ZenteTec.Wpf.Extensions
{
	/// <summary>
	/// Made only to load its assembly ahead of the first screen.
	/// </summary>
	public class WpfStylesPreload
	{
	}
}

namespace ZenteTec.Wpf.Controls
{
	public class Preload
	{
	}
}

namespace ZenteTec.Wpf.Common
{
	public class Preload
	{
	}
}

namespace Ac.WpfControls
{
	/// <summary>
	/// Control for entering a whole number.
	/// </summary>
	public class IntegerUpDown : Control
	{
	}
}

namespace ZenteTec.TreeListViewControl.TreeListViewCustom
{
	public class TextChangedBehavior
	{
	}
}
