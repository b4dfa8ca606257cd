// Stand-in for the Mono.Android view-tree members that the app's renderers call: view ids,
// parents and children, accessibility traversal order and finding a view in an activity. The
// tree is kept on the managed side (a child added to a group has that group as its parent and is
// announced to its ChildViewAdded handlers), so a renderer's own walk over it runs; finding a
// view by resource id needs the Android runtime.
using System.Collections.Generic;
using Java.Interop;

namespace Android.Views
{
	public partial interface IViewParent : Android.Runtime.IJavaObject
	{
		IViewParent Parent { get; }
	}

	public partial class View
	{
		public virtual int Id { get; set; }
		public virtual IViewParent Parent { get; internal set; }
		public virtual bool FocusableInTouchMode { get; set; }
		public virtual bool AccessibilityHeading { get; set; }
		public virtual int AccessibilityTraversalAfter { get; set; }
		public virtual int AccessibilityTraversalBefore { get; set; }
	}

	public abstract partial class ViewGroup : IViewParent
	{
		readonly List<View> children = new List<View> ();

		public virtual int ChildCount => children.Count;
		public virtual View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child)
		{
			children.Add (child);
			child.Parent = this;
			ChildViewAdded?.Invoke (this, new ChildViewAddedEventArgs (this, child));
		}
	}
}

namespace Android.App
{
	public partial class Activity
	{
		public T FindViewById<T> (int id) where T : Android.Views.View => throw new JniUnavailableException ("Activity.FindViewById");
	}
}

namespace Android.Graphics.Drawables
{
	public partial class InsetDrawable : Drawable
	{
		public InsetDrawable (Drawable drawable, int insetLeft, int insetTop, int insetRight, int insetBottom)
		{
			InnerDrawable = drawable;
			InsetTop = insetTop;
			InsetBottom = insetBottom;
		}

		public Drawable InnerDrawable { get; }
		public int InsetTop { get; }
		public int InsetBottom { get; }
	}
}

namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object
	{
		public virtual int GetIdentifier (string name, string defType, string defPackage) => throw new JniUnavailableException ("Resources.GetIdentifier");
		public virtual int GetDimensionPixelSize (int id) => throw new JniUnavailableException ("Resources.GetDimensionPixelSize");
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Android.Content.Res.Resources Resources => throw new JniUnavailableException ("Context.Resources");
	}
}
