using ZenteTec.Common.ValueProviders.Interfaces;

namespace ZenteTec.Common.ValueProviders.Implementations;

/// <summary>
/// Provides the value it was made with, whatever it is asked.
/// </summary>
public class QuickProvider<T> : IValueProvider<object, T>
{
    private readonly T _value;

    public QuickProvider(T value)
    {
        _value = value;
    }

    public T Provide(object input) => _value;
}
