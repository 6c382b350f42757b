using System;
using System.Windows;
using System.Windows.Input;

namespace ZenteTec.HelpWindow.ToolTipModlessWindow
{
	/// <summary>
	/// Window that owns a modeless help pop-up: F1 shows or hides it, and a shown pop-up follows
	/// the window's right edge.
	/// </summary>
	public class HelpWindowBase : Window
	{
		private readonly Window _helpWindow;
		private FormState _helpState;

		public HelpWindowBase()
		{
			_helpWindow = new Window { ShowInTaskbar = false, WindowStyle = WindowStyle.ToolWindow };
			_helpState = new ShowWindowState(_helpWindow);
			PreviewKeyDown += OnHelpKeyDown;
		}

		private void OnHelpKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key != Key.F1)
			{
				return;
			}

			_helpState = _helpState.ChangeState(this);
			PlaceHelpWindow();
		}

		protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
		{
			PlaceHelpWindow();
		}

		protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
		{
			PlaceHelpWindow();
		}

		private void PlaceHelpWindow()
		{
			if (!_helpState.IsShown())
			{
				return;
			}

			_helpWindow.Left = Left + ActualWidth;
			_helpWindow.Top = Top;
			_helpWindow.Height = ActualHeight;
		}
	}
}
