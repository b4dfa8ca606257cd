// Stand-in for the Mono.Android scrolling members that the app's scroll view renderers call: the
// horizontal scroll view, a view's scroll-change listener and its scroll callback.
// The listener is kept on the managed side and told of each scroll change, as Android's View
// does; scrolling itself needs the Android runtime.
using Android.Content;

namespace Android.Views
{
	public partial class View
	{
		public partial interface IOnScrollChangeListener : Android.Runtime.IJavaObject
		{
			void OnScrollChange (View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY);
		}

		IOnScrollChangeListener scrollChangeListener;

		public virtual void SetOnScrollChangeListener (IOnScrollChangeListener l) => scrollChangeListener = l;

		protected virtual void OnScrollChanged (int l, int t, int oldl, int oldt) =>
			scrollChangeListener?.OnScrollChange (this, l, t, oldl, oldt);
	}
}

namespace Android.Widget
{
	public partial class FrameLayout
	{
		public FrameLayout (Context context) : base (context) { }
	}

	public partial class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context) : base (context) { }
	}
}
