using System;

namespace ZenteTec.Wpf.Extensions.Base;

/// <summary>
/// View model of a dialog: told when its view has loaded, asked whether the view may close, and
/// able to close the view with a result through its Close event.
/// </summary>
public class ViewModelBase : BindableBase
{
    public event Action<bool> Close;

    public virtual void ViewLoaded()
    {
    }

    public virtual bool CanClose(object parameter)
    {
        return true;
    }

    public virtual void CloseView(bool result)
    {
        Close?.Invoke(result);
    }
}
