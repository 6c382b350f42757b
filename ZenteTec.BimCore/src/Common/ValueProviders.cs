namespace ZenteTec.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<in TIn, out TOut>
    {
        TOut Provide(TIn input);
    }
}

namespace ZenteTec.Common.ValueProviders.Implementations
{
    using ZenteTec.Common.ValueProviders.Interfaces;

    /// <summary>
    /// Provides nothing: every request gives the default of the provided type.
    /// </summary>
    public class EmptyValueProvider<TIn, TOut, TArg> : IValueProvider<TIn, TOut>
    {
        public TOut Provide(TIn input) => default;
    }
}
