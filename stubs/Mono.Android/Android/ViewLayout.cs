// Stand-in for the Mono.Android View.LayoutParameters member that the app's renderers set: the
// layout parameters are kept on the managed side; laying out needs the Android runtime.
namespace Android.Views
{
	public partial class View
	{
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
	}
}
