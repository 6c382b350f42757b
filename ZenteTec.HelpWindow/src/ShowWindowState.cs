/*
 * Transition makes the calling window the owner, shows the window modelessly, and returns a hide
 * state for the next toggle.
 */
using System.Windows;

namespace ZenteTec.HelpWindow.ToolTipModlessWindow
{
	internal class ShowWindowState : FormState
	{
		public ShowWindowState(Window window)
		{
			_window = window;
		}

		public override FormState ChangeState(Window callingWindow)
		{
			_window.Owner = callingWindow;
			_window.Show();
			return new HideWindowState(_window);
		}
	}
}
