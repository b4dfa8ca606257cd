// Stand-in for Xamarin.Forms' Android effect base (PlatformEffect) and its entry control
// (FormsEditText). The Android platform would attach an effect to a renderer's container and
// control; with no renderer running here, an effect is attached to an element only in code.
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
	public abstract class PlatformEffect : PlatformEffect<global::Android.Views.ViewGroup, global::Android.Views.View>
	{
	}

	public class FormsEditText : global::Android.Widget.EditText
	{
		public FormsEditText (Context context) : base (context)
		{
		}
	}
}
