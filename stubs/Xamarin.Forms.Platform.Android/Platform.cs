// Stand-in for Xamarin.Forms' Android Platform class: the renderer of each element. A renderer is
// noted on its element when the element is set on it, as the real platform notes it when it
// creates the renderer, so the app's code can walk from an element to its native view.
namespace Xamarin.Forms.Platform.Android
{
    public partial class Platform
    {
        public static readonly BindableProperty RendererProperty =
            BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);

        public static IVisualElementRenderer GetRenderer(VisualElement bindable) =>
            (IVisualElementRenderer)bindable?.GetValue(RendererProperty);

        public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value) =>
            bindable.SetValue(RendererProperty, value);
    }
}
