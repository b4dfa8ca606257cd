// Stand-in for the Xamarin.AndroidX.SwipeRefreshLayout binding
// (androidx.swiperefreshlayout.widget.SwipeRefreshLayout): the pull-to-refresh container the
// Forms list view sits in. It keeps the progress offsets it is given; drawing the spinner needs
// the Android runtime.
using Android.Content;

namespace AndroidX.SwipeRefreshLayout.Widget
{
	public partial class SwipeRefreshLayout : global::Android.Views.ViewGroup
	{
		public SwipeRefreshLayout (Context context) : base (context) { }

		public int ProgressViewStart { get; private set; }
		public int ProgressViewEnd { get; private set; }

		public virtual void SetProgressViewOffset (bool scale, int start, int end)
		{
			ProgressViewStart = start;
			ProgressViewEnd = end;
		}
	}
}
