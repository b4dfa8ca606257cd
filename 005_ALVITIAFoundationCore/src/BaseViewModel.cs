/*
 * Base view model that raises property-change notifications, posting them to a captured
 * main-thread context when raised from another thread. Property reads go through a state tracker
 * that is created on first use and given the calling property's name.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using ALVITIA.Foundation.State;

namespace ALVITIA.Foundation.Core
{
	public class BaseViewModel : BaseDisposeObject, System.ComponentModel.INotifyPropertyChanged, IOnPropertyChanged
	{
		private StateTracker _stateTracker;

		/// <summary>
		/// Call this before using the view model, best is on app.xaml.cs, very early
		/// </summary>
		public static void SetMainThreadSyncContext()
		{
			// Stores the context of whichever thread calls this, so calling it from a worker
			// thread stores that thread's context instead.
			MainThreadContext = SynchronizationContext.Current;
		}

		/// <summary>
		/// Main thread sync context.
		/// </summary>
		public static SynchronizationContext MainThreadContext { get; private set; }

		/// <summary>
		/// Provides built in state management
		/// </summary>
		protected StateTracker StateTracker
		{
			get
			{
				if (_stateTracker == null)
				{
					// Created on first access, so view models that never read state never allocate
					// a tracker.
					_stateTracker = new StateTracker(this);
				}

				return _stateTracker;
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Raises synchronously when no context was captured or the caller is already on it;
			// otherwise Post queues it, and handlers run after this method returns.
			if (MainThreadContext == null || MainThreadContext == SynchronizationContext.Current)
			{
				PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			else
			{
				MainThreadContext.Post(c => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)), null);
			}
		}

		protected T Read<T>(IObservable<T> state, [CallerMemberName] string propertyName = null)
		{
			// A null state returns default(T), for example 0 for int, and never touches the
			// tracker.
			if (state != null)
			{
				return StateTracker.Read<T>(state, propertyName);
			}

			return default(T);
		}

		protected T Read<T>(System.Func<T> call, [CallerMemberName] string propertyName = null)
		{
			return StateTracker.Read<T>(call, propertyName);
		}

		protected override void OnDispose(bool disposing)
		{
		}
	}
}
