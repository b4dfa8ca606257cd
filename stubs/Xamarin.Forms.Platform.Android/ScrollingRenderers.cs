// Stand-in for the Xamarin.Forms Android renderers of scrolling views and list cells that the
// app's renderers derive from: the scroll view, collection view and view cell renderers. They
// keep their element like the other renderers; scrolling and making a cell's native view need
// the Android runtime.
using System;
using Android.Content;
using Java.Interop;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
    public class ScrollViewRenderer : global::Android.Views.ViewGroup, IVisualElementRenderer
    {
        public ScrollViewRenderer(Context context) : base(context)
        {
        }

        [Obsolete("This constructor is obsolete as of version 2.5. Please use ScrollViewRenderer(Context) instead.")]
        public ScrollViewRenderer() : base(Forms.Context)
        {
        }

        public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

        public VisualElement Element { get; private set; }

        AView IVisualElementRenderer.View => this;

        public void SetElement(VisualElement element)
        {
            var old = Element;
            Element = element;
            if (element != null)
                Platform.SetRenderer(element, this);
            OnElementChanged(new VisualElementChangedEventArgs(old, element));
        }

        protected virtual void OnElementChanged(VisualElementChangedEventArgs e) => ElementChanged?.Invoke(this, e);
    }

    public class CollectionViewRenderer : global::Android.Views.ViewGroup, IVisualElementRenderer
    {
        public CollectionViewRenderer(Context context) : base(context)
        {
        }

        public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

        public ItemsView Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        public void SetElement(VisualElement element)
        {
            var old = Element;
            Element = (ItemsView)element;
            if (Element != null)
                Platform.SetRenderer(Element, this);
            OnElementChanged(new ElementChangedEventArgs<ItemsView>(old, Element));
            ElementChanged?.Invoke(this, new VisualElementChangedEventArgs(old, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<ItemsView> elementChangedEvent)
        {
        }
    }

    public class CellRenderer
    {
        protected virtual AView GetCellCore(Cell item, AView convertView, global::Android.Views.ViewGroup parent, Context context) =>
            throw new JniUnavailableException("CellRenderer.GetCellCore");
    }

    public class ViewCellRenderer : CellRenderer
    {
        protected override AView GetCellCore(Cell item, AView convertView, global::Android.Views.ViewGroup parent, Context context) =>
            throw new JniUnavailableException("ViewCellRenderer.GetCellCore");
    }
}

namespace Xamarin.Forms.Platform.Android
{
    // The native horizontal scroll view that the scroll view renderer puts inside itself for a
    // horizontal ScrollView.
    public class AHorizontalScrollView : global::Android.Widget.HorizontalScrollView
    {
        public AHorizontalScrollView(Context context, ScrollViewRenderer renderer) : base(context)
        {
        }
    }
}
