// Stand-in for the Mono.Android file and window members that the app's Android helpers call.
// A java.io.File names a path on this machine's file system, so checking, listing and deleting
// it really work; the app's cache folder and window positions need the Android runtime and throw
// JniUnavailableException, and a view group hands a touch-interception request on to its parent.
using System.IO;
using Java.Interop;

namespace Java.IO
{
	public partial class File
	{
		public virtual bool IsDirectory => Directory.Exists (AbsolutePath);
		public virtual bool Exists () => System.IO.File.Exists (AbsolutePath) || Directory.Exists (AbsolutePath);

		public virtual File [] ListFiles ()
		{
			if (!Directory.Exists (AbsolutePath))
				return null;
			var entries = Directory.GetFileSystemEntries (AbsolutePath);
			var files = new File [entries.Length];
			for (var i = 0; i < entries.Length; i++)
				files [i] = new File (entries [i]);
			return files;
		}

		public virtual bool Delete ()
		{
			try {
				if (Directory.Exists (AbsolutePath))
					Directory.Delete (AbsolutePath);
				else if (System.IO.File.Exists (AbsolutePath))
					System.IO.File.Delete (AbsolutePath);
				else
					return false;
				return true;
			} catch (IOException) {
				return false;
			}
		}
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Java.IO.File CacheDir => throw new JniUnavailableException ("Context.CacheDir");
	}

	public partial class ContextWrapper
	{
		readonly Context baseContext;
		public ContextWrapper (Context @base) { baseContext = @base; }
		public override Java.IO.File CacheDir => baseContext?.CacheDir ?? throw new JniUnavailableException ("Context.CacheDir");
	}
}

namespace Android.Views
{
	public partial interface IViewParent
	{
		void RequestDisallowInterceptTouchEvent (bool disallowIntercept);
	}

	public abstract partial class ViewGroup
	{
		public virtual void RequestDisallowInterceptTouchEvent (bool disallowIntercept) => Parent?.RequestDisallowInterceptTouchEvent (disallowIntercept);
	}

	public partial class View
	{
		public void GetLocationInWindow (int [] outLocation) => throw new JniUnavailableException ("View.GetLocationInWindow");
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public TextView (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context) { }
	}
}

namespace Android.Views
{
	public partial class View
	{
		public virtual bool HorizontalFadingEdgeEnabled { get; set; }
		public virtual void SetFadingEdgeLength (int length) { }
	}
}

namespace Java.Util
{
	// java.util.ArrayList made on the managed side: it holds its items in a managed list.
	public partial class ArrayList : Java.Lang.Object, System.Collections.IEnumerable
	{
		readonly System.Collections.ArrayList items;
		public ArrayList (System.Collections.ICollection c) { items = new System.Collections.ArrayList (c); }
		public System.Collections.IEnumerator GetEnumerator () => items.GetEnumerator ();
	}
}
