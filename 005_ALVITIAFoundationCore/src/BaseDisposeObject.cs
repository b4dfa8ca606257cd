using System;
using System.Threading;

namespace ALVITIA.Foundation
{
	/// <summary>
	/// Disposable base: Dispose runs OnDispose(true) once, however often it is called.
	/// </summary>
	public abstract class BaseDisposeObject : IDisposable
	{
		private int _disposed;

		public void Dispose()
		{
			if (Interlocked.Exchange(ref _disposed, 1) == 1)
			{
				return;
			}

			OnDispose(true);
		}

		protected abstract void OnDispose(bool disposing);
	}
}
