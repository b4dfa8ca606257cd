// Stand-in for the Google Play services tasks binding (com.google.android.gms.tasks): the result of
// an asynchronous Play services or Firebase call and the listener told when it completes. The
// stand-ins' calls complete at once (Completed), so a listener added is told of it.
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Tasks
{
	public abstract partial class Task : Java.Lang.Object
	{
		/// <summary>A call that has completed successfully.</summary>
		public static Task Completed => new Done ();

		public abstract bool IsSuccessful { get; }
		public abstract Java.Lang.Exception Exception { get; }

		// As on the main thread, the listener is told after the call that added it returns.
		public virtual Task AddOnCompleteListener (IOnCompleteListener listener)
		{
			var thread = System.Threading.SynchronizationContext.Current;
			if (thread != null)
				thread.Post (_ => listener.OnComplete (this), null);
			else
				listener.OnComplete (this);
			return this;
		}

		sealed class Done : Task
		{
			public override bool IsSuccessful => true;
			public override Java.Lang.Exception Exception => null;
		}
	}

	public partial interface IOnCompleteListener : IJavaObject, IJavaPeerable
	{
		void OnComplete (Task task);
	}
}

namespace Android.Gms.Extensions
{
	// Awaiting a call: done when its listener is told, failed with the call's exception.
	public static class TasksExtensions
	{
		public static System.Runtime.CompilerServices.TaskAwaiter GetAwaiter (this Android.Gms.Tasks.Task task)
		{
			var done = new System.Threading.Tasks.TaskCompletionSource<bool> ();
			task.AddOnCompleteListener (new Listener (done));
			return ((System.Threading.Tasks.Task) done.Task).GetAwaiter ();
		}

		sealed class Listener : Java.Lang.Object, Android.Gms.Tasks.IOnCompleteListener
		{
			readonly System.Threading.Tasks.TaskCompletionSource<bool> done;
			public Listener (System.Threading.Tasks.TaskCompletionSource<bool> done) => this.done = done;
			public void OnComplete (Android.Gms.Tasks.Task task)
			{
				if (task.IsSuccessful)
					done.TrySetResult (true);
				else
					done.TrySetException (task.Exception);
			}
		}
	}
}
