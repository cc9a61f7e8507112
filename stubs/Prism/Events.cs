// Stand-in for the Prism library (Prism.Events), written from its callers in this tree.
// No WPF types here: UIThread delivery goes through the SynchronizationContext captured when the
// aggregator was created (on the UI thread in the app); without one the handler is called directly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Prism.Events
{
    /// <summary>
    /// Prism's ThreadOption also offers BackgroundThread, which this stub leaves out.
    /// </summary>
    public enum ThreadOption
    {
        PublisherThread,
        UIThread
    }

    public sealed class SubscriptionToken : IEquatable<SubscriptionToken>
    {
        private readonly Guid _id = Guid.NewGuid();
        public bool Equals(SubscriptionToken other) => other != null && other._id == _id;
        public override bool Equals(object obj) => Equals(obj as SubscriptionToken);
        public override int GetHashCode() => _id.GetHashCode();
    }

    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();
        private readonly SynchronizationContext _uiContext = SynchronizationContext.Current;

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (_events)
            {
                if (!_events.TryGetValue(typeof(TEventType), out EventBase ev))
                {
                    ev = new TEventType { SynchronizationContext = _uiContext };
                    _events[typeof(TEventType)] = ev;
                }
                return (TEventType)ev;
            }
        }
    }

    /// <summary>A handler held strongly or weakly (keepSubscriberReferenceAlive false: the
    /// subscriber's object may be collected, and the subscription then lapses).</summary>
    internal sealed class DelegateReference
    {
        private readonly Delegate _strong;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;
        private readonly Type _delegateType;

        public DelegateReference(Delegate d, bool keepAlive)
        {
            if (d == null) throw new ArgumentNullException(nameof(d));
            if (keepAlive || d.Target == null)
            {
                _strong = d;
            }
            else
            {
                _target = new WeakReference(d.Target);
                _method = d.Method;
                _delegateType = d.GetType();
            }
        }

        public Delegate Target
        {
            get
            {
                if (_strong != null) return _strong;
                object target = _target.Target;
                return target == null ? null : Delegate.CreateDelegate(_delegateType, target, _method);
            }
        }

        public bool Matches(Delegate d)
        {
            if (_strong != null) return _strong.Equals(d);
            return d != null && d.Method == _method && ReferenceEquals(d.Target, _target.Target);
        }
    }

    public abstract class EventBase
    {
        internal sealed class Subscription
        {
            public SubscriptionToken Token;
            public DelegateReference Action;
            public ThreadOption ThreadOption;
        }

        private readonly List<Subscription> _subscriptions = new List<Subscription>();

        public SynchronizationContext SynchronizationContext { get; set; }

        internal SubscriptionToken AddSubscription(Delegate action, ThreadOption threadOption, bool keepAlive)
        {
            if (action == null) throw new ArgumentNullException(nameof(action));
            var s = new Subscription
            {
                Token = new SubscriptionToken(),
                Action = new DelegateReference(action, keepAlive),
                ThreadOption = threadOption
            };
            lock (_subscriptions) _subscriptions.Add(s);
            return s.Token;
        }

        public virtual void Unsubscribe(SubscriptionToken token)
        {
            lock (_subscriptions) _subscriptions.RemoveAll(s => s.Token.Equals(token));
        }

        internal void RemoveByAction(Delegate action)
        {
            lock (_subscriptions)
            {
                var s = _subscriptions.FirstOrDefault(x => x.Action.Matches(action));
                if (s != null) _subscriptions.Remove(s);
            }
        }

        /// <summary>Calls every live subscriber; drops subscribers that were collected.</summary>
        internal void InternalPublish(object[] args)
        {
            List<Subscription> current;
            lock (_subscriptions)
            {
                _subscriptions.RemoveAll(s => s.Action.Target == null);
                current = _subscriptions.ToList();
            }

            foreach (var s in current)
            {
                Delegate action = s.Action.Target;
                if (action == null) continue;
                Dispatch(action, args, s.ThreadOption);
            }
        }

        private void Dispatch(Delegate action, object[] args, ThreadOption option)
        {
            switch (option)
            {
                // Prism refuses a UIThread subscription when the aggregator captured no context,
                // and it always posts UIThread handlers to that context, even from the UI thread.
                // Here a handler runs at once on the publishing thread when no context was
                // captured or when the publisher is already on that context.
                case ThreadOption.UIThread:
                    var ctx = SynchronizationContext;
                    if (ctx != null && ctx != SynchronizationContext.Current)
                        ctx.Post(_ => Invoke(action, args), null);
                    else
                        Invoke(action, args);
                    break;
                default:
                    Invoke(action, args);
                    break;
            }
        }

        private static void Invoke(Delegate action, object[] args)
        {
            try
            {
                action.DynamicInvoke(args);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }
    }

    public class PubSubEvent : EventBase
    {
        public SubscriptionToken Subscribe(Action action) =>
            Subscribe(action, ThreadOption.PublisherThread, false);

        public SubscriptionToken Subscribe(Action action, bool keepSubscriberReferenceAlive) =>
            Subscribe(action, ThreadOption.PublisherThread, keepSubscriberReferenceAlive);

        public SubscriptionToken Subscribe(Action action, ThreadOption threadOption) =>
            Subscribe(action, threadOption, false);

        public virtual SubscriptionToken Subscribe(Action action, ThreadOption threadOption, bool keepSubscriberReferenceAlive) =>
            AddSubscription(action, threadOption, keepSubscriberReferenceAlive);

        public virtual void Publish() => InternalPublish(new object[0]);

        public virtual void Unsubscribe(Action subscriber) => RemoveByAction(subscriber);

    }

    public class PubSubEvent<TPayload> : EventBase
    {
        public SubscriptionToken Subscribe(Action<TPayload> action) =>
            Subscribe(action, ThreadOption.PublisherThread, false);

        public SubscriptionToken Subscribe(Action<TPayload> action, bool keepSubscriberReferenceAlive) =>
            Subscribe(action, ThreadOption.PublisherThread, keepSubscriberReferenceAlive);

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption) =>
            Subscribe(action, threadOption, false);

        public virtual SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive) =>
            AddSubscription(action, threadOption, keepSubscriberReferenceAlive);

        public virtual void Publish(TPayload payload) => InternalPublish(new object[] { payload });

        public virtual void Unsubscribe(Action<TPayload> subscriber) => RemoveByAction(subscriber);

    }
}
