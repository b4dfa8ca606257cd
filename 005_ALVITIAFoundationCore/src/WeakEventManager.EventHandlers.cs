using System;
using System.ComponentModel;
using System.Collections.Specialized;

namespace ALVITIA.Foundation
{
    /// <summary>
    /// Subscribes to events without the source keeping the listener alive.
    /// </summary>
    public interface IWeakEventManager
    {
        void AddWeakEventListener<TSource>(TSource source, Action<TSource, PropertyChangedEventArgs> handler)
            where TSource : class, INotifyPropertyChanged;
        void AddWeakEventListener<TSource>(TSource source, Action<TSource, NotifyCollectionChangedEventArgs> handler)
            where TSource : class, INotifyCollectionChanged;
        void AddWeakEventHandleListener<TSource, TArgs>(TSource source, string eventName, Action<object, TArgs> handler)
            where TSource : class;
        void RemoveWeakEventListener<TSource>(TSource source)
            where TSource : class;
        void RemoveWeakEventListener(object source);
    }

    public partial class WeakEventManager
    {
        /// <summary>
        /// Listens to the source's EventHandler&lt;TArgs&gt; event of the given name.
        /// </summary>
        public void AddWeakEventHandleListener<TSource, TArgs>(TSource source, string eventName, Action<object, TArgs> handler)
            where TSource : class
        {
            var eventInfo = typeof(TSource).GetEvent(eventName) ?? source.GetType().GetEvent(eventName)
                ?? throw new ArgumentException($"{typeof(TSource).Name} has no event {eventName}", nameof(eventName));
            var call = Weak(handler);
            EventHandler<TArgs> listener = null;
            listener = (sender, args) =>
            {
                if (!call(sender, args))
                {
                    eventInfo.RemoveEventHandler(source, listener);
                }
            };
            eventInfo.AddEventHandler(source, listener);
            Add(source, () => eventInfo.RemoveEventHandler(source, listener));
        }

        public void RemoveWeakEventListener<TSource>(TSource source)
            where TSource : class => RemoveWeakEventListener((object)source);
    }
}
