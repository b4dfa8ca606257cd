using System;

namespace ALVITIA.Foundation.Core
{
	/// <summary>
	/// A value that tells its subscribers when it changes. Reading Value inside a
	/// <see cref="Selector{T}"/> or a <see cref="StateTracker"/> read makes it a dependency there.
	/// </summary>
	public interface IObservable<T>
	{
		T Value { get; }

		/// <summary>
		/// Calls onChanged after each change until the returned subscription is disposed.
		/// </summary>
		IDisposable Subscribe(Action onChanged);
	}
}
