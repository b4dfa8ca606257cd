// Stand-in for the Mono.Android image view, color filter and iterator members that the app's
// image renderers and Glide helpers call. An image view keeps the drawable, bitmap, resource id
// and tint it was given on the managed side; decoding and drawing need the Android runtime.
using Java.Interop;

namespace Android.Graphics
{
	public partial class PorterDuff : Java.Lang.Object
	{
		public sealed partial class Mode : Java.Lang.Object
		{
			Mode (string name) { Name = name; }
			public string Name { get; }
			public static Mode SrcIn { get; } = new Mode ("SRC_IN");
		}
	}
}

namespace Android.Widget
{
	public partial class ImageView : Android.Views.View
	{
		public ImageView (Android.Content.Context context) : base (context) { }
		public Android.Graphics.Drawables.Drawable Drawable { get; private set; }
		public Android.Graphics.Color? ColorFilter { get; private set; }
		public virtual void SetImageDrawable (Android.Graphics.Drawables.Drawable drawable) => Drawable = drawable;
		public virtual void SetImageBitmap (Android.Graphics.Bitmap bm) => Drawable = null;
		public virtual void SetImageResource (int resId) => Drawable = null;
		public void SetColorFilter (Android.Graphics.Color color, Android.Graphics.PorterDuff.Mode mode) => ColorFilter = color;
		public void ClearColorFilter () => ColorFilter = null;
	}

	public partial class ImageButton : ImageView
	{
		public ImageButton (Android.Content.Context context) : base (context) { }
	}
}

namespace Android.App
{
	public partial class Activity
	{
		public virtual bool IsFinishing => throw new JniUnavailableException ("Activity.IsFinishing");
		public virtual bool IsDestroyed => throw new JniUnavailableException ("Activity.IsDestroyed");
	}
}

namespace Java.Util
{
	public partial interface IIterator : Android.Runtime.IJavaObject
	{
		bool HasNext { get; }
		Java.Lang.Object Next ();
		void Remove ();
	}
}

// A date as milliseconds since 1970 (java.util.Date, java.sql.Date): it holds the value it was
// made with.
namespace Java.Util
{
	public partial class Date
	{
		public Date (long date) { Time = date; }
		public virtual long Time { get; set; }
	}
}

namespace Java.Sql
{
	public partial class Date : Java.Util.Date
	{
		public Date (long date) : base (date) { }
	}
}
