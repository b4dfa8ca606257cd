// Stand-in for more of the Xamarin.Forms Android renderers that the app's own renderers derive
// from: the renderer interface, the legacy, AppCompat and fast renderers of labels, buttons,
// entries, box views and pages, and the color conversion. A renderer keeps its element, follows
// its property changes and makes its native control on the managed side; nothing is drawn here.
using System;
using System.ComponentModel;
using Android.Content;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer : IDisposable
    {
        VisualElement Element { get; }
        AView View { get; }
        event EventHandler<VisualElementChangedEventArgs> ElementChanged;
        void SetElement(VisualElement element);
    }

    public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
    {
        public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement)
        {
        }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self) =>
            global::Android.Graphics.Color.Argb((int)(self.A * 255), (int)(self.R * 255), (int)(self.G * 255), (int)(self.B * 255));

        public static global::Android.Graphics.Color ToAndroid(this Color self, Color defaultColor) =>
            self.IsDefault ? defaultColor.ToAndroid() : self.ToAndroid();
    }

    public partial class VisualElementRenderer<TElement> : IVisualElementRenderer
    {
        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

        void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName)
                UpdateBackgroundColor();
            else if (e.PropertyName == VisualElement.BackgroundProperty.PropertyName)
                UpdateBackground();
        }

        protected virtual void UpdateBackgroundColor()
        {
        }

        protected virtual void UpdateBackground()
        {
        }

        partial void OnElementSet(TElement oldElement, TElement newElement)
        {
            if (oldElement != null)
                oldElement.PropertyChanged -= OnElementPropertyChanged;
            if (newElement != null)
            {
                newElement.PropertyChanged += OnElementPropertyChanged;
                Platform.SetRenderer(newElement, this);
            }
            ElementChanged?.Invoke(this, new VisualElementChangedEventArgs(oldElement, newElement));
        }
    }

    public abstract class ViewRenderer : ViewRenderer<View, AView>
    {
        protected ViewRenderer(Context context) : base(context)
        {
        }
    }

    public class FormsTextView : global::Android.Widget.TextView
    {
        public FormsTextView(Context context) : base(context)
        {
        }
    }

    public class LabelRenderer : ViewRenderer<Label, global::Android.Widget.TextView>
    {
        public LabelRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control == null)
                SetNativeControl(new FormsTextView(Context));
        }
    }

    public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
    {
        public ButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control == null)
                SetNativeControl(new global::Android.Widget.Button(Context));
        }
    }

    public class EntryRenderer : ViewRenderer<Entry, FormsEditText>
    {
        public EntryRenderer(Context context) : base(context)
        {
        }

        [Obsolete("This constructor is obsolete as of version 2.5. Please use EntryRenderer(Context) instead.")]
        public EntryRenderer() : base(Forms.Context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control == null)
                SetNativeControl(new FormsEditText(Context));
        }
    }

    public class BoxRenderer : VisualElementRenderer<BoxView>
    {
        public BoxRenderer(Context context) : base(context)
        {
        }
    }

    public class PageRenderer : VisualElementRenderer<Page>
    {
        public PageRenderer(Context context) : base(context)
        {
        }
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    public abstract class ViewRenderer<TView, TControl> : Xamarin.Forms.Platform.Android.ViewRenderer<TView, TControl>
        where TView : View where TControl : AView
    {
        protected ViewRenderer(Context context) : base(context)
        {
        }

        [Obsolete("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
        protected ViewRenderer() : base(Forms.Context)
        {
        }
    }

    public class NavigationPageRenderer : VisualElementRenderer<NavigationPage>
    {
        public NavigationPageRenderer(Context context) : base(context)
        {
        }
    }
}

namespace Xamarin.Forms.Platform.Android.FastRenderers
{
    public class LabelRenderer : FormsTextView, IVisualElementRenderer
    {
        Label _element;

        public LabelRenderer(Context context) : base(context)
        {
        }

        [Obsolete("This constructor is obsolete as of version 2.5. Please use LabelRenderer(Context) instead.")]
        public LabelRenderer() : base(Forms.Context)
        {
        }

        public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

        protected Label Element => _element;

        protected global::Android.Widget.TextView Control => this;

        VisualElement IVisualElementRenderer.Element => _element;

        AView IVisualElementRenderer.View => this;

        public void SetElement(VisualElement element)
        {
            var old = _element;
            _element = (Label)element;
            if (old != null)
                old.PropertyChanged -= OnElementPropertyChanged;
            if (_element != null)
            {
                _element.PropertyChanged += OnElementPropertyChanged;
                Platform.SetRenderer(_element, this);
            }
            OnElementChanged(new ElementChangedEventArgs<Label>(old, _element));
            ElementChanged?.Invoke(this, new VisualElementChangedEventArgs(old, _element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
    }
}
