// Stand-in platform for Xamarin.Forms 5 on net10.0, where no renderer runs: one main (UI) thread
// that runs the queued work in order, the platform services, the device info and the system
// resources. Init() sets all of it before any Application is created.
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Stub
{
    public static class StubPlatform
    {
        static readonly object Gate = new object();
        static readonly Queue<(Action Work, bool Counts)> Queue = new Queue<(Action, bool)>();
        static Thread _mainThread;
        static int _busy;
        // When each running async void handler started; one that ends is taken as the latest to start.
        static readonly List<DateTime> AsyncHandlerStarts = new List<DateTime>();

        /// <summary>
        /// An async void handler counts as pending for this long after it started; a
        /// handler that runs on past it (a polling loop, a socket's receive loop) is background
        /// work, as on a device, and does not keep <see cref="WaitIdle"/> waiting.
        /// </summary>
        public static int AsyncHandlerGraceMs { get; set; } = 1000;
        static DateTime _lastWork = DateTime.UtcNow;

        /// <summary>Set when the app asks the platform to quit.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Uris the app asked the platform to open, in order.</summary>
        public static List<Uri> OpenedUris { get; } = new List<Uri>();

        public static bool IsMainThread => Thread.CurrentThread == _mainThread;

        public static void Init()
        {
            lock (Gate)
            {
                if (_mainThread != null)
                    return;
                _mainThread = new Thread(Loop) { IsBackground = true, Name = "Main" };
                _mainThread.Start();
            }
            Device.PlatformServices = new StubPlatformServices();
            Device.Info = new StubDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, StubSystemResourcesProvider>();
            StubDialogs.Subscribe();
            StubConnectivity.Start();
            StubEssentials.Start();
        }

        /// <summary>
        /// Queues work for the main thread. Work that does not count (ticker frames, timers) does
        /// not keep <see cref="WaitIdle"/> waiting.
        /// </summary>
        public static void Post(Action work, bool counts = true)
        {
            lock (Gate)
            {
                Queue.Enqueue((work, counts));
                Monitor.PulseAll(Gate);
            }
        }

        /// <summary>Runs the work on the main thread and waits for it; its exception is rethrown here.</summary>
        public static T Invoke<T>(Func<T> work)
        {
            if (IsMainThread)
                return work();
            T result = default;
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { result = work(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
            return result;
        }

        public static void Invoke(Action work) => Invoke<object>(() => { work(); return null; });

        /// <summary>
        /// Waits until the main thread has had no counted work for <paramref name="quietMs"/> and
        /// every async void handler (event handlers, commands) started on it in the last
        /// <see cref="AsyncHandlerGraceMs"/> has finished, so
        /// continuations that come back from other threads are run too; gives up after
        /// <paramref name="timeoutMs"/>.
        /// </summary>
        public static void WaitIdle(int quietMs = 50, int timeoutMs = 5000)
        {
            if (IsMainThread)
                return;
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            lock (Gate)
            {
                while (DateTime.UtcNow < end)
                {
                    var pending = _busy > 0 || AsyncHandlerStarts.Exists(start => (DateTime.UtcNow - start).TotalMilliseconds < AsyncHandlerGraceMs);
                    foreach (var item in Queue)
                        pending |= item.Counts;
                    var quietFor = (DateTime.UtcNow - _lastWork).TotalMilliseconds;
                    if (!pending && quietFor >= quietMs)
                        return;
                    Monitor.Wait(Gate, pending ? 10 : Math.Max(1, quietMs - (int)quietFor));
                }
            }
        }

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new MainThreadContext());
            while (true)
            {
                (Action Work, bool Counts) item;
                lock (Gate)
                {
                    while (Queue.Count == 0)
                        Monitor.Wait(Gate);
                    item = Queue.Dequeue();
                    if (item.Counts)
                        _busy++;
                }
                try
                {
                    item.Work();
                }
                catch (Exception e)
                {
                    // An exception nobody catches on the main thread: a device would end the app.
                    Console.Error.WriteLine("Unhandled exception on the main thread: " + e);
                }
                finally
                {
                    lock (Gate)
                    {
                        if (item.Counts)
                        {
                            _busy--;
                            _lastWork = DateTime.UtcNow;
                        }
                        Monitor.PulseAll(Gate);
                    }
                }
            }
        }

        /// <summary>Brings awaits that start on the main thread back to it, as on a device.</summary>
        sealed class MainThreadContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => StubPlatform.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));

            public override SynchronizationContext CreateCopy() => this;

            public override void OperationStarted()
            {
                lock (Gate)
                    AsyncHandlerStarts.Add(DateTime.UtcNow);
            }

            public override void OperationCompleted()
            {
                lock (Gate)
                {
                    if (AsyncHandlerStarts.Count > 0)
                        AsyncHandlerStarts.RemoveAt(AsyncHandlerStarts.Count - 1);
                    Monitor.PulseAll(Gate);
                }
            }
        }
    }
}
