/*
 * State of a visible window: its transition clears the owner, hides the window and returns a state
 * that shows it again.
 */
using System.Windows;

namespace ZenteTec.HelpWindow.ToolTipModlessWindow
{
	internal class HideWindowState : FormState
	{
		public HideWindowState(Window window)
		{
			_window = window;
		}

		public override FormState ChangeState(Window callingWindow)
		{
			_window.Owner = null;
			_window.Hide();
			return new ShowWindowState(_window);
		}

		public override bool IsShown()
		{
			return true;
		}
	}
}
