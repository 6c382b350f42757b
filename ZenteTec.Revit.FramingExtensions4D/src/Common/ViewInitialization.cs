using System.Windows;

namespace ZenteTec.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a view before its view model is attached.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}

namespace ZenteTec.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// Leaves the view as it is.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
