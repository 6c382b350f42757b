/*
 * A view model for a dialog that collects one text value and decides when its OK command is
 * enabled. OK is enabled only when the value is not among the reserved values, differs from the
 * initial value and passes FileNameUtils.IsFileNameValid. Each Value change raises
 * PropertyChanged, and the handler attached in the constructor turns that into a fresh can-execute
 * check.
 */
using ZenteTec.Revit.Extentions.Utilities;
using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using ZenteTec.Wpf.Extensions.Base;
using System;
using System.Linq;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels
{
  public class GetValueViewModel : ViewModelBaseForDetails
  {
    private string _initialValue;

    private string _value;

    private string[] _reservedValues;

    public GetValueViewModel() : this("")
    {

    }

    public void SetReservedValues(string[] reservedValues)
    {
      _reservedValues = reservedValues;
    }

    public GetValueViewModel(string initialValue)
    {
      _initialValue = initialValue;
      // Value is set before the handler is attached, so this change does not touch OkCommand,
      // which does not exist yet.
      Value = _initialValue;
      InitializeCommands();
      InitializeHandlers();
    }

    public string Value
    {
      get
      {
        return _value;
      }
      set
      {
        _value = value;
        OnPropertyChanged("Value");
      }
    }


    public RelayCommand OkCommand { get; private set; }

    private void ExecuteOkCommand(object parameter)
    {
      CloseView(true);
    }

    private bool CanExecuteOkCommand(object parameter)
    {
      if (_reservedValues != null && _reservedValues.Contains(_value))
      {
        return false;
      }

      // For example, with an initial value of "Plan", entering "Plan" again keeps OK disabled even
      // when the name is valid.
      return _initialValue != Value && FileNameUtils.IsFileNameValid(_value, false);

    }

    private void InitializeCommands()
    {
      OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
    }

    private void InitializeHandlers()
    {
      PropertyChanged +=
        (object s, System.ComponentModel.PropertyChangedEventArgs e) =>
        {
          if (e.PropertyName == "Value")
          {
            OkCommand.OnCanExecuteChanged();
          }
        };
    }
  }
}
