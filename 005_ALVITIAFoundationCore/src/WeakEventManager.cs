using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;

namespace ALVITIA.Foundation
{
    /// <summary>
    /// Listens to PropertyChanged / CollectionChanged of a source without the source keeping the
    /// listener alive: the handler's target is held weakly, and once it is collected the
    /// subscription removes itself on the next event. RemoveWeakEventListener drops every
    /// subscription made on a source.
    /// </summary>
    public partial class WeakEventManager : IWeakEventManager
    {
        private readonly List<(WeakReference Source, Action Unsubscribe)> _subscriptions = new List<(WeakReference, Action)>();

        public void AddWeakEventListener<TSource>(TSource source, Action<TSource, PropertyChangedEventArgs> handler)
            where TSource : class, INotifyPropertyChanged
        {
            var call = Weak(handler);
            PropertyChangedEventHandler listener = null;
            listener = (sender, args) =>
            {
                if (!call(source, args))
                {
                    source.PropertyChanged -= listener;
                }
            };
            source.PropertyChanged += listener;
            Add(source, () => source.PropertyChanged -= listener);
        }

        public void AddWeakEventListener<TSource>(TSource source, Action<TSource, NotifyCollectionChangedEventArgs> handler)
            where TSource : class, INotifyCollectionChanged
        {
            var call = Weak(handler);
            NotifyCollectionChangedEventHandler listener = null;
            listener = (sender, args) =>
            {
                if (!call(source, args))
                {
                    source.CollectionChanged -= listener;
                }
            };
            source.CollectionChanged += listener;
            Add(source, () => source.CollectionChanged -= listener);
        }

        public void RemoveWeakEventListener(object source)
        {
            lock (_subscriptions)
            {
                for (var i = _subscriptions.Count - 1; i >= 0; i--)
                {
                    var target = _subscriptions[i].Source.Target;
                    if (target == null || ReferenceEquals(target, source))
                    {
                        _subscriptions[i].Unsubscribe();
                        _subscriptions.RemoveAt(i);
                    }
                }
            }
        }

        private void Add(object source, Action unsubscribe)
        {
            lock (_subscriptions)
            {
                _subscriptions.Add((new WeakReference(source), unsubscribe));
            }
        }

        // Returns false once the handler's target has been collected.
        private static Func<TSource, TArgs, bool> Weak<TSource, TArgs>(Action<TSource, TArgs> handler)
        {
            if (handler == null)
            {
                throw new ArgumentNullException(nameof(handler));
            }

            if (handler.Target == null)
            {
                return (s, a) => { handler(s, a); return true; };
            }

            var target = new WeakReference(handler.Target);
            var method = handler.Method;
            return (s, a) =>
            {
                var alive = target.Target;
                if (alive == null)
                {
                    return false;
                }

                method.Invoke(alive, new object[] { s, a });
                return true;
            };
        }
    }
}
