// Stand-in for the XAML behaviors library: event triggers attached to an element in XAML.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("Triggers", typeof(Collection<EventTrigger>), typeof(Interaction));

        /// <summary>
        /// The element's triggers; the collection is made on first use and kept on the element.
        /// </summary>
        public static Collection<EventTrigger> GetTriggers(DependencyObject obj)
        {
            if (obj.GetValue(TriggersProperty) is not Collection<EventTrigger> triggers)
            {
                triggers = [];
                obj.SetValue(TriggersProperty, triggers);
            }

            return triggers;
        }
    }

    /// <summary>
    /// A trigger named after an event of its element.
    /// </summary>
    public class EventTrigger : DependencyObject
    {
        public string EventName { get; set; } = "Loaded";
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    /// <summary>
    /// An action that plays a sound; the stand-in only lets it be made.
    /// </summary>
    public class PlaySoundAction
    {
    }
}
