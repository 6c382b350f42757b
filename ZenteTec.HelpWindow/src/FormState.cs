using System.Windows;

namespace ZenteTec.HelpWindow.ToolTipModlessWindow
{
	/// <summary>
	/// State of the modeless help pop-up; each change returns the state that follows it.
	/// </summary>
	internal abstract class FormState
	{
		protected Window _window;

		public abstract FormState ChangeState(Window callingWindow);

		public virtual bool IsShown()
		{
			return false;
		}
	}
}
