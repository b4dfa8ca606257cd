// Stand-in for the Xamarin.Forms Android list view renderer and its cell adapter, which the
// app's large list renderers derive from and wrap. The renderer makes its native list view and
// keeps its element like the other renderers; the adapter's rows need the Android runtime.
using System;
using Android.Content;
using Java.Interop;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms.Platform.Android
{
    public abstract class CellAdapter : global::Android.Widget.BaseAdapter, global::Android.Widget.AdapterView.IOnItemClickListener
    {
        protected CellAdapter(Context context)
        {
            Context = context;
        }

        protected Context Context { get; }

        public abstract object this[int index] { get; }

        public override AView GetView(int position, AView convertView, AViewGroup parent) =>
            throw new JniUnavailableException("CellAdapter.GetView");

        protected abstract Cell GetCellForPosition(int position);

        protected virtual void HandleItemClick(global::Android.Widget.AdapterView parent, AView view, int position, long id)
        {
        }

        public void OnItemClick(global::Android.Widget.AdapterView parent, AView view, int position, long id) =>
            HandleItemClick(parent, view, position, id);
    }

    public class ListViewRenderer : ViewRenderer<ListView, global::Android.Widget.ListView>
    {
        public ListViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control == null)
                SetNativeControl(CreateNativeControl());
        }
    }
}
