using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ALVITIA.Foundation.State;

namespace ALVITIA.Foundation.Core
{
	/// <summary>
	/// Lets an owner's property getters read observables: every observable a property reads is
	/// subscribed once for that property, and a change re-notifies the property on the owner.
	/// </summary>
	public class StateTracker
	{
		private readonly IOnPropertyChanged _owner;
		private readonly Dictionary<string, Reader> _readers = new Dictionary<string, Reader>();

		public StateTracker(IOnPropertyChanged owner)
		{
			_owner = owner;
		}

		public T Read<T>(IObservable<T> state, [CallerMemberName] string propertyName = null)
		{
			return GetReader(propertyName).Read(state);
		}

		/// <summary>
		/// Runs the call; every observable whose Value it reads becomes a dependency of the
		/// property.
		/// </summary>
		public T Read<T>(Func<T> call, [CallerMemberName] string propertyName = null)
		{
			return GetReader(propertyName).Run(reader => call());
		}

		private Reader GetReader(string propertyName)
		{
			var key = propertyName ?? string.Empty;
			lock (_readers)
			{
				if (!_readers.TryGetValue(key, out var reader))
				{
					reader = new Reader(() => _owner.NotifyPropertyChanged(propertyName));
					_readers.Add(key, reader);
				}

				return reader;
			}
		}
	}
}
