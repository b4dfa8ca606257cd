// Stand-in for the Xamarin.AndroidX.Activity binding (androidx.activity): the component activity
// and its activity-result registry. A registered launcher keeps its contract and callback; a
// launch needs the Android runtime, which is not here, so it throws JniUnavailableException.
using System;
using Java.Interop;

namespace AndroidX.Activity
{
	public partial class ComponentActivity : global::Android.App.Activity
	{
		public ComponentActivity () { }

		public Result.ActivityResultLauncher RegisterForActivityResult (Result.Contract.ActivityResultContract contract, Result.IActivityResultCallback callback) =>
			new Result.ActivityResultLauncher (contract, callback);

		protected virtual void OnCreate (global::Android.OS.Bundle savedInstanceState) { }
	}
}

namespace AndroidX.Activity.Result
{
	public partial interface IActivityResultCallback : global::Android.Runtime.IJavaObject
	{
		void OnActivityResult (Java.Lang.Object result);
	}

	public partial class ActivityResultLauncher : Java.Lang.Object
	{
		internal ActivityResultLauncher (Contract.ActivityResultContract contract, IActivityResultCallback callback)
		{
			Contract = contract;
			Callback = callback;
		}

		public Contract.ActivityResultContract Contract { get; }
		public IActivityResultCallback Callback { get; }

		public virtual void Launch (Java.Lang.Object input) => throw new JniUnavailableException ("ActivityResultLauncher.Launch");
	}
}

namespace AndroidX.Activity.Result.Contract
{
	public abstract partial class ActivityResultContract : Java.Lang.Object
	{
	}

	public sealed partial class ActivityResultContracts : Java.Lang.Object
	{
		public sealed partial class RequestPermission : ActivityResultContract
		{
		}
	}
}
