// Stand-in for the XAML behaviors library: event triggers attached to an element in XAML.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors.Media")]

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        /// <summary>
        /// The element's triggers; the collection is made on first use and each trigger added to
        /// it is attached to the element.
        /// </summary>
        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            if (obj.GetValue(TriggersProperty) is not TriggerCollection triggers)
            {
                triggers = new TriggerCollection(obj);
                obj.SetValue(TriggersProperty, triggers);
            }

            return triggers;
        }
    }

    public class TriggerCollection(DependencyObject associatedObject) : Collection<TriggerBase>
    {
        protected override void InsertItem(int index, TriggerBase item)
        {
            base.InsertItem(index, item);
            item.Attach(associatedObject);
        }
    }

    public abstract class TriggerBase : DependencyObject
    {
        public Collection<TriggerAction> Actions { get; } = [];

        internal abstract void Attach(DependencyObject associatedObject);

        protected void InvokeActions(object parameter)
        {
            foreach (var action in Actions)
            {
                action.Invoke(parameter);
            }
        }
    }

    /// <summary>
    /// Runs its actions each time the associated element raises the named event.
    /// </summary>
    public class EventTrigger : TriggerBase
    {
        public string EventName { get; set; } = "Loaded";

        internal override void Attach(DependencyObject associatedObject)
        {
            var eventInfo = associatedObject.GetType().GetEvent(EventName)
                ?? throw new ArgumentException($"{associatedObject.GetType().Name} has no event {EventName}.");
            var handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, nameof(OnEvent));
            eventInfo.AddEventHandler(associatedObject, handler);
        }

        private void OnEvent(object sender, EventArgs e)
        {
            InvokeActions(e);
        }
    }

    public abstract class TriggerAction : DependencyObject
    {
        public abstract void Invoke(object parameter);
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    /// <summary>
    /// Plays the sound at its source when invoked.
    /// </summary>
    public class PlaySoundAction : TriggerAction
    {
        public Uri Source { get; set; }

        public override void Invoke(object parameter)
        {
            if (Source != null)
            {
                var player = new System.Windows.Media.MediaPlayer();
                player.Open(Source);
                player.Play();
            }
        }
    }
}
