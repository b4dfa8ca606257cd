// Stand-in for Android's GestureDetector (Android.Views): a detector is made on the managed side
// with its listener; reading a touch stream needs the Android runtime, so OnTouchEvent throws.
using Java.Interop;

namespace Android.Views
{
	public partial class GestureDetector : Java.Lang.Object
	{
		public GestureDetector (Android.Content.Context context, IOnGestureListener listener)
		{
			Listener = listener;
		}

		public IOnGestureListener Listener { get; }

		public virtual bool OnTouchEvent (MotionEvent ev) => throw new JniUnavailableException ("GestureDetector.OnTouchEvent");

		public partial interface IOnGestureListener : Android.Runtime.IJavaObject
		{
		}

		public partial class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
		{
			public virtual bool OnSingleTapConfirmed (MotionEvent e) => false;
		}
	}
}
