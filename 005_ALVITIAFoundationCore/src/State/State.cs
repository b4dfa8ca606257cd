using System;
using System.Collections.Generic;

namespace ALVITIA.Foundation.Core
{
	/// <summary>
	/// A settable observable value. Setting an equal value notifies no one; Mutate always notifies,
	/// for changes made inside the value itself.
	/// </summary>
	public class State<T> : IObservable<T>
	{
		private readonly ChangeListeners _listeners = new ChangeListeners();
		private T _value;

		public State()
			: this(default(T))
		{
		}

		public State(T value)
			: this(value, null)
		{
		}

		/// <param name="name">Names the state in diagnostics.</param>
		public State(T value, string name)
		{
			_value = value;
			Name = name;
		}

		public string Name { get; }

		public T Value
		{
			get
			{
				Reader.Track(this);
				return _value;
			}
			set
			{
				if (EqualityComparer<T>.Default.Equals(_value, value))
				{
					return;
				}

				_value = value;
				_listeners.Notify();
			}
		}

		/// <summary>
		/// Changes the current value in place (such as adding to a list it holds) and notifies.
		/// </summary>
		public void Mutate(Action<T> mutation)
		{
			mutation(_value);
			_listeners.Notify();
		}

		public IDisposable Subscribe(Action onChanged)
		{
			return _listeners.Add(onChanged);
		}
	}
}
