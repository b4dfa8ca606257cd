/*
 * Renderer for every Forms BoxView on Android. It takes each box out of the accessibility tree.
 * When the corner radius changes, it passes that change to the base and then passes a second,
 * synthetic Background property change, so the base runs its background handling again.
 */
using System;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.BoxView), typeof(ALVITIA.Gaming.Droid.Renderers.CustomBoxViewRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class CustomBoxViewRenderer : BoxRenderer
    {
        public CustomBoxViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<BoxView> e)
        {
            base.OnElementChanged(e);
            
            // Every BoxView is removed from the accessible tree here, so a screen reader skips it.
            if (Element != null)
            {
                AutomationProperties.SetIsInAccessibleTree(Element, false);
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName.Equals(BoxView.CornerRadiusProperty.PropertyName))
            {
                // The base has already handled CornerRadius above, so this synthetic Background
                // change, sent with the same sender, makes a second call.
                base.OnElementPropertyChanged(sender, new System.ComponentModel.PropertyChangedEventArgs(VisualElement.BackgroundProperty.PropertyName));
            }
        }
    }
}
