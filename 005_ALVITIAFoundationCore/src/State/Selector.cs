using System;
using System.Collections.Generic;

namespace ALVITIA.Foundation.Core
{
	/// <summary>
	/// A value computed from other observables. It is computed on first use, then recomputed
	/// whenever one of the observables read by the last computation changes; subscribers are
	/// notified only when the result differs. onDispose receives each value that is replaced, and
	/// the last one when the selector is disposed.
	/// </summary>
	public class Selector<T> : IObservable<T>, IDisposable
	{
		private readonly Func<Reader, T> _select;
		private readonly Action<T> _onDispose;
		private readonly ChangeListeners _listeners = new ChangeListeners();
		private readonly object _sync = new object();
		private Reader _reader;
		private T _value;
		private bool _computed;
		private bool _computing;
		private bool _changedWhileComputing;
		private bool _disposed;

		public Selector(Func<Reader, T> select, Action<T> onDispose = null)
		{
			_select = select;
			_onDispose = onDispose;
		}

		public T Value
		{
			get
			{
				EnsureComputed();
				Reader.Track(this);
				return _value;
			}
		}

		public IDisposable Subscribe(Action onChanged)
		{
			// Computing first subscribes this selector to its own sources, so changes reach the
			// new subscriber even if it never reads Value.
			EnsureComputed();
			return _listeners.Add(onChanged);
		}

		public void Dispose()
		{
			T last;
			bool computed;
			lock (_sync)
			{
				if (_disposed)
				{
					return;
				}

				_disposed = true;
				_reader?.Release();
				_reader = null;
				last = _value;
				computed = _computed;
				_value = default(T);
			}

			_listeners.Clear();
			if (computed)
			{
				_onDispose?.Invoke(last);
			}
		}

		private void EnsureComputed()
		{
			lock (_sync)
			{
				if (_computed || _disposed)
				{
					return;
				}

				_value = Compute();
				_computed = true;
			}
		}

		private void OnSourceChanged()
		{
			T previous;
			T current;
			lock (_sync)
			{
				if (_disposed)
				{
					return;
				}

				if (_computing)
				{
					// A source changed while this selector was reading it (for example from a side
					// effect of the computation); the running computation then runs once more.
					_changedWhileComputing = true;
					return;
				}

				previous = _value;
				current = Compute();
				if (EqualityComparer<T>.Default.Equals(previous, current))
				{
					return;
				}

				_value = current;
			}

			_onDispose?.Invoke(previous);
			_listeners.Notify();
		}

		private T Compute()
		{
			var reader = new Reader(OnSourceChanged);
			_computing = true;
			try
			{
				_changedWhileComputing = false;
				var value = reader.Run(_select);
				if (_changedWhileComputing)
				{
					reader.Release();
					reader = new Reader(OnSourceChanged);
					value = reader.Run(_select);
				}

				return value;
			}
			finally
			{
				_computing = false;
				var replaced = _reader;
				_reader = reader;
				replaced?.Release();
			}
		}
	}
}
