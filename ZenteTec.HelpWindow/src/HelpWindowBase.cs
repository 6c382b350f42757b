using System;
using System.ComponentModel;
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
			_helpWindow.Closing += OnHelpWindowClosing;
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

		/// <summary>
		/// The pop-up's X hides it the way F1 does, so the next F1 shows it again.
		/// </summary>
		private void OnHelpWindowClosing(object sender, CancelEventArgs e)
		{
			if (_helpState.IsShown())
			{
				e.Cancel = true;
				_helpState = _helpState.ChangeState(this);
			}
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
