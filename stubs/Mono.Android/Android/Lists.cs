// Stand-in for the Mono.Android list widgets and adapters that the app's list renderers use:
// adapter views, list views and their scroll events, adapters and data set observers, and the
// view group's child-added event. A list view keeps its adapter, selector and scroll listener on
// the managed side; scrolling, selecting, measuring and making rows need the Android runtime.
using System;
using Java.Interop;

namespace Android.Database
{
	public abstract partial class DataSetObserver : Java.Lang.Object
	{
		public virtual void OnChanged () { }
		public virtual void OnInvalidated () { }
	}
}

namespace Android.Views
{
	public enum ImportantForAccessibility
	{
		Auto = 0,
		Yes = 1,
		No = 2,
		NoHideDescendants = 4,
	}

	public enum OverScrollMode
	{
		Always = 0,
		IfContentScrolls = 1,
		Never = 2,
	}

	public partial class View
	{
		public virtual ImportantForAccessibility ImportantForAccessibility { get; set; }
		public virtual OverScrollMode OverScrollMode { get; set; }
		public virtual bool NestedScrollingEnabled { get; set; }
		public int Top => throw new JniUnavailableException ("View.Top");
	}

	public abstract partial class ViewGroup
	{
		public event EventHandler<ChildViewAddedEventArgs> ChildViewAdded;

		public partial class ChildViewAddedEventArgs : EventArgs
		{
			public ChildViewAddedEventArgs (View parent, View child) { Parent = parent; Child = child; }
			public View Parent { get; }
			public View Child { get; }
		}
	}
}

namespace Android.Widget
{
	public enum ScrollState
	{
		Idle = 0,
		TouchScroll = 1,
		Fling = 2,
	}

	public partial interface IAdapter : Android.Runtime.IJavaObject
	{
		int Count { get; }
		bool HasStableIds { get; }
		bool IsEmpty { get; }
		int ViewTypeCount { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		int GetItemViewType (int position);
		Android.Views.View GetView (int position, Android.Views.View convertView, Android.Views.ViewGroup parent);
		void RegisterDataSetObserver (Android.Database.DataSetObserver observer);
		void UnregisterDataSetObserver (Android.Database.DataSetObserver observer);
	}

	public partial interface IListAdapter : IAdapter
	{
		bool AreAllItemsEnabled ();
		bool IsEnabled (int position);
	}

	public partial interface ISectionIndexer : Android.Runtime.IJavaObject
	{
		int GetPositionForSection (int sectionIndex);
		int GetSectionForPosition (int position);
		Java.Lang.Object [] GetSections ();
	}

	public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		readonly System.Collections.Generic.List<Android.Database.DataSetObserver> observers = new System.Collections.Generic.List<Android.Database.DataSetObserver> ();

		protected BaseAdapter () { }
		public abstract int Count { get; }
		public virtual bool HasStableIds => false;
		public virtual bool IsEmpty => Count == 0;
		public virtual int ViewTypeCount => 1;
		public virtual bool AreAllItemsEnabled () => true;
		public virtual bool IsEnabled (int position) => true;
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public virtual int GetItemViewType (int position) => 0;
		public abstract Android.Views.View GetView (int position, Android.Views.View convertView, Android.Views.ViewGroup parent);
		public virtual Android.Views.View GetDropDownView (int position, Android.Views.View convertView, Android.Views.ViewGroup parent) => GetView (position, convertView, parent);
		public virtual Java.Lang.ICharSequence [] GetAutofillOptionsFormatted () => null;
		public virtual void SetAutofillOptions (params Java.Lang.ICharSequence [] options) { }
		public virtual void RegisterDataSetObserver (Android.Database.DataSetObserver observer) => observers.Add (observer);
		public virtual void UnregisterDataSetObserver (Android.Database.DataSetObserver observer) => observers.Remove (observer);
		public virtual void NotifyDataSetChanged () { foreach (var observer in observers.ToArray ()) observer.OnChanged (); }
		public virtual void NotifyDataSetInvalidated () { foreach (var observer in observers.ToArray ()) observer.OnInvalidated (); }
	}

	public abstract partial class AdapterView : Android.Views.ViewGroup
	{
		protected AdapterView (Android.Content.Context context) : base (context) { }

		public partial interface IOnItemClickListener : Android.Runtime.IJavaObject
		{
			void OnItemClick (AdapterView parent, Android.Views.View view, int position, long id);
		}
	}

	public abstract partial class AbsListView : AdapterView
	{
		protected AbsListView (Android.Content.Context context) : base (context) { }

		public event EventHandler<ScrollEventArgs> Scroll;

		public partial class ScrollEventArgs : EventArgs
		{
			public ScrollEventArgs (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
			{
				View = view;
				FirstVisibleItem = firstVisibleItem;
				VisibleItemCount = visibleItemCount;
				TotalItemCount = totalItemCount;
			}

			public AbsListView View { get; }
			public int FirstVisibleItem { get; }
			public int VisibleItemCount { get; }
			public int TotalItemCount { get; }
		}

		public partial interface IOnScrollListener : Android.Runtime.IJavaObject
		{
			void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
			void OnScrollStateChanged (AbsListView view, ScrollState scrollState);
		}

		public IOnScrollListener ScrollListener { get; private set; }

		public virtual void SetOnScrollListener (IOnScrollListener l) => ScrollListener = l;

		public int SelectorResource { get; private set; }
		public virtual void SetSelector (int resID) => SelectorResource = resID;
		public virtual void SmoothScrollToPositionFromTop (int position, int offset) => throw new JniUnavailableException ("AbsListView.SmoothScrollToPositionFromTop");
	}

	public partial class ListView : AbsListView
	{
		public ListView (Android.Content.Context context) : base (context) { }
		public virtual IListAdapter Adapter { get; set; }
		public virtual void SetSelectionFromTop (int position, int y) => throw new JniUnavailableException ("ListView.SetSelectionFromTop");
	}
}
