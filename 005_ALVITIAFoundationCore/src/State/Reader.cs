using System;
using System.Collections.Generic;

namespace ALVITIA.Foundation.Core
{
	/// <summary>
	/// Records the observables read through it and subscribes to each once, calling back when any
	/// of them changes. While a reader runs a computation, it is also the current reader of this
	/// thread, so plain Value reads inside the computation are recorded too.
	/// </summary>
	public sealed class Reader
	{
		[ThreadStatic]
		private static Reader _current;

		private readonly Action _onChanged;
		private readonly Dictionary<object, IDisposable> _subscriptions = new Dictionary<object, IDisposable>(ReferenceEqualityComparer.Instance);
		private bool _released;

		internal Reader(Action onChanged)
		{
			_onChanged = onChanged;
		}

		/// <summary>
		/// Returns the observable's value and makes it a dependency. A null observable reads as
		/// default(T).
		/// </summary>
		public T Read<T>(IObservable<T> observable)
		{
			if (observable == null)
			{
				return default(T);
			}

			Add(observable);
			return observable.Value;
		}

		/// <summary>
		/// Called by observables when their value is read, so the reader running on this thread
		/// records the read.
		/// </summary>
		internal static void Track<T>(IObservable<T> observable)
		{
			_current?.Add(observable);
		}

		internal TResult Run<TResult>(Func<Reader, TResult> computation)
		{
			var previous = _current;
			_current = this;
			try
			{
				return computation(this);
			}
			finally
			{
				_current = previous;
			}
		}

		/// <summary>
		/// Drops every subscription; the reader records nothing afterwards.
		/// </summary>
		internal void Release()
		{
			IDisposable[] subscriptions;
			lock (_subscriptions)
			{
				_released = true;
				subscriptions = new IDisposable[_subscriptions.Count];
				_subscriptions.Values.CopyTo(subscriptions, 0);
				_subscriptions.Clear();
			}

			foreach (var subscription in subscriptions)
			{
				subscription?.Dispose();
			}
		}

		private void Add<T>(IObservable<T> observable)
		{
			lock (_subscriptions)
			{
				if (_released || _subscriptions.ContainsKey(observable))
				{
					return;
				}

				// Reserved before subscribing, since subscribing to a selector may compute it and
				// read the same observable again.
				_subscriptions.Add(observable, null);
			}

			var subscription = observable.Subscribe(_onChanged);
			lock (_subscriptions)
			{
				if (!_released)
				{
					_subscriptions[observable] = subscription;
					return;
				}
			}

			subscription.Dispose();
		}
	}
}
