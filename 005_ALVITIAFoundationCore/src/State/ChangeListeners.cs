using System;
using System.Collections.Generic;

namespace ALVITIA.Foundation.Core
{
	/// <summary>
	/// The subscriber list of one observable. Listeners are called outside the lock, on a copy, so
	/// a listener may subscribe or unsubscribe while it runs.
	/// </summary>
	internal sealed class ChangeListeners
	{
		private readonly List<Subscription> _subscriptions = new List<Subscription>();

		public IDisposable Add(Action onChanged)
		{
			var subscription = new Subscription(this, onChanged);
			lock (_subscriptions)
			{
				_subscriptions.Add(subscription);
			}

			return subscription;
		}

		public void Clear()
		{
			lock (_subscriptions)
			{
				_subscriptions.Clear();
			}
		}

		public void Notify()
		{
			Subscription[] subscriptions;
			lock (_subscriptions)
			{
				subscriptions = _subscriptions.ToArray();
			}

			foreach (var subscription in subscriptions)
			{
				subscription.Invoke();
			}
		}

		private void Remove(Subscription subscription)
		{
			lock (_subscriptions)
			{
				_subscriptions.Remove(subscription);
			}
		}

		private sealed class Subscription : IDisposable
		{
			private ChangeListeners _owner;
			private readonly Action _onChanged;

			public Subscription(ChangeListeners owner, Action onChanged)
			{
				_owner = owner;
				_onChanged = onChanged;
			}

			public void Invoke()
			{
				// A subscription disposed after the copy was taken is skipped.
				if (_owner != null)
				{
					_onChanged();
				}
			}

			public void Dispose()
			{
				var owner = System.Threading.Interlocked.Exchange(ref _owner, null);
				owner?.Remove(this);
			}
		}
	}
}
