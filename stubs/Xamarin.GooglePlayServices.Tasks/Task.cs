// Stand-in for the Google Play services tasks binding (com.google.android.gms.tasks): the result of
// an asynchronous Play services or Firebase call and the listener told when it completes. Adding a
// listener needs the Java side, so it throws JniUnavailableException.
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Tasks
{
	public abstract partial class Task : Java.Lang.Object
	{
		public abstract bool IsSuccessful { get; }
		public abstract Java.Lang.Exception Exception { get; }
		public virtual Task AddOnCompleteListener (IOnCompleteListener listener) => throw new JniUnavailableException ("Task.AddOnCompleteListener");
	}

	public partial interface IOnCompleteListener : IJavaObject, IJavaPeerable
	{
		void OnComplete (Task task);
	}
}
