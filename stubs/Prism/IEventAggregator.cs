// Stand-in for the Prism library: the event aggregator that a view model is handed.
namespace Prism.Events;

/// <summary>
/// Hands events between parts of a program that do not know each other.
/// </summary>
public interface IEventAggregator
{
}
