// Stand-in for Prism CAL v2's event aggregator (Microsoft.Practices.Composite): synchronous delivery to every subscriber whose filter passes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Microsoft.Practices.Composite.Presentation.Events
{
    public enum ThreadOption
    {
        PublisherThread,
        UIThread
    }

    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : class, new();
    }

    /// <summary>Keeps one event instance per event type.</summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, object> events = new Dictionary<Type, object>();

        public TEventType GetEvent<TEventType>() where TEventType : class, new()
        {
            lock (events)
            {
                if (!events.TryGetValue(typeof(TEventType), out object found))
                {
                    found = new TEventType();
                    events.Add(typeof(TEventType), found);
                }
                return (TEventType)found;
            }
        }
    }

    public class CompositePresentationEvent<TPayload>
    {
        private readonly List<Subscription> subscriptions = new List<Subscription>();

        public void Subscribe(Action<TPayload> action)
        {
            // Passes true where Prism passes false, which there holds the subscriber weakly; this
            // stub ignores the flag.
            Subscribe(action, ThreadOption.PublisherThread, true, null);
        }

        /// <summary>
        /// UIThread delivery goes through the synchronization context current when subscribing
        /// (the UI thread's), or runs directly where there is none.
        /// </summary>
        public void Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Predicate<TPayload> filter)
        {
            var context = threadOption == ThreadOption.UIThread ? SynchronizationContext.Current : null;
            lock (subscriptions)
            {
                subscriptions.Add(new Subscription { Action = action, Filter = filter, Context = context });
            }
        }

        public void Unsubscribe(Action<TPayload> action)
        {
            lock (subscriptions)
            {
                // Removes every subscription of that action; Prism removes only the first.
                subscriptions.RemoveAll(s => s.Action == action);
            }
        }

        public void Publish(TPayload payload)
        {
            List<Subscription> current;
            lock (subscriptions)
            {
                current = subscriptions.ToList();
            }
            foreach (var subscription in current.Where(s => s.Filter == null || s.Filter(payload)))
            {
                if (subscription.Context == null || subscription.Context == SynchronizationContext.Current)
                {
                    subscription.Action(payload);
                }
                else
                {
                    // Send waits for the subscriber; Prism queues UIThread deliveries with
                    // BeginInvoke and does not wait.
                    subscription.Context.Send(_ => subscription.Action(payload), null);
                }
            }
        }

        private class Subscription
        {
            public Action<TPayload> Action;
            public Predicate<TPayload> Filter;
            public SynchronizationContext Context;
        }
    }
}
