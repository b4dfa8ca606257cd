// Stand-in for the Xamarin.Forms Android image renderers that the app's Glide renderers derive
// from (the fast image renderer and the image button renderer), the image view handler
// interface and the drawable lookup by name. A renderer is its own image view, keeps its element
// and follows its property changes; resolving a drawable id needs the Android runtime.
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Java.Interop;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
    public interface IImageViewHandler
    {
        Task LoadImageAsync(ImageSource imagesource, global::Android.Widget.ImageView imageView, CancellationToken cancelationToken = default);
    }

    public static class ResourceManager
    {
        public static int GetDrawableId(this Context context, string value) => throw new JniUnavailableException("Resources.GetIdentifier");
    }

    public abstract class ImageViewRendererBase<TElement> : global::Android.Widget.ImageView, IVisualElementRenderer where TElement : VisualElement
    {
        protected ImageViewRendererBase(Context context) : base(context)
        {
        }

        public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

        protected TElement Element { get; private set; }

        protected global::Android.Widget.ImageView Control => this;

        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        public void SetElement(VisualElement element)
        {
            var old = Element;
            Element = (TElement)element;
            if (old != null)
                old.PropertyChanged -= OnElementPropertyChanged;
            if (Element != null)
            {
                Element.PropertyChanged += OnElementPropertyChanged;
                Platform.SetRenderer(Element, this);
            }
            OnElementChanged(new ElementChangedEventArgs<TElement>(old, Element));
            ElementChanged?.Invoke(this, new VisualElementChangedEventArgs(old, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
        {
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
    }

    public class ImageButtonRenderer : ImageViewRendererBase<ImageButton>
    {
        public ImageButtonRenderer(Context context) : base(context)
        {
        }
    }
}

namespace Xamarin.Forms.Platform.Android.FastRenderers
{
    public class ImageRenderer : ImageViewRendererBase<Image>
    {
        public ImageRenderer(Context context) : base(context)
        {
        }
    }
}
