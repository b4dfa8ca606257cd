namespace ALVITIA.Foundation.State
{
	/// <summary>
	/// An owner that a <see cref="ALVITIA.Foundation.Core.StateTracker"/> tells which of its
	/// properties changed.
	/// </summary>
	public interface IOnPropertyChanged
	{
		void NotifyPropertyChanged(string propertyName);
	}
}
