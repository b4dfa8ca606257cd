using System;
using System.Reflection;
using ALVITIA.Inf.Native.Logger;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Utilities
{
    /// <summary>
    /// Xamarin.Forms MessagingCenter with guarded callbacks: an exception thrown by one subscriber
    /// is logged and does not reach the sender or stop the other subscribers. A callback whose
    /// target is the subscriber is held weakly, as MessagingCenter itself does, so subscribing does
    /// not keep the subscriber alive.
    /// </summary>
    public static class SafeMessagingCenter
    {
        private static readonly ILogger Log = LogManager.GetLogger(nameof(SafeMessagingCenter));

        public static void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback, TSender source = null) where TSender : class
        {
            var guarded = Guard(subscriber, message, callback);
            MessagingCenter.Subscribe<TSender>(subscriber, message, sender => guarded(new object[] { sender }), source);
        }

        public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback, TSender source = null) where TSender : class
        {
            var guarded = Guard(subscriber, message, callback);
            MessagingCenter.Subscribe<TSender, TArgs>(subscriber, message, (sender, args) => guarded(new object[] { sender, args }), source);
        }

        public static void Send<TSender>(TSender sender, string message) where TSender : class
        {
            MessagingCenter.Send(sender, message);
        }

        public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class
        {
            MessagingCenter.Send(sender, message, args);
        }

        public static void Unsubscribe<TSender>(object subscriber, string message) where TSender : class
        {
            MessagingCenter.Unsubscribe<TSender>(subscriber, message);
        }

        public static void Unsubscribe<TSender, TArgs>(object subscriber, string message) where TSender : class
        {
            MessagingCenter.Unsubscribe<TSender, TArgs>(subscriber, message);
        }

        private static Action<object[]> Guard(object subscriber, string message, Delegate callback)
        {
            var method = callback.GetMethodInfo();
            var target = callback.Target;
            WeakReference weakTarget = null;
            if (target != null && ReferenceEquals(target, subscriber))
            {
                weakTarget = new WeakReference(target);
                target = null;
            }

            return args =>
            {
                var invokeTarget = weakTarget != null ? weakTarget.Target : target;
                if (weakTarget != null && invokeTarget == null)
                {
                    return;
                }

                try
                {
                    method.Invoke(invokeTarget, args);
                }
                catch (Exception ex)
                {
                    var error = (ex as TargetInvocationException)?.InnerException ?? ex;
                    Log.Error($"Subscriber of '{message}' failed", error);
                }
            };
        }
    }
}
