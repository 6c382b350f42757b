namespace ZenteTec.BimCore.Services.Parameters.ValueConverter;

public interface IValueConverter
{
    object Convert(object value);
}

/// <summary>
/// Hands the value back unchanged.
/// </summary>
public class EmptyValueConverter : IValueConverter
{
    public object Convert(object value) => value;
}
