// Stand-in for the Xamarin.Firebase.Common binding (com.google.firebase.FirebaseException): the
// base of the errors Firebase services report.
using System;
using Java.Interop;

namespace Firebase
{
	public partial class FirebaseException : Java.Lang.Exception
	{
		public FirebaseException (string message) : base (message) { }
	}
}
