using Xamarin.Forms.Platform.Android.FastRenderers;
using Xamarin.Forms.Platform.Android;
using ALVITIA.Native.Android.Extensions;
using Xamarin.Forms;

namespace ALVITIA.Native.Android.Renderers
{
    class CustomLabelRenderer : Xamarin.Forms.Platform.Android.FastRenderers.LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            try
            {
                base.OnElementChanged(e);
            }
            catch
            {
                // Reset the font lookup cache to default
                var fontLookupCache = XamarinInternals.GetFontLookupCache();
                // Clearing the cache lets the retry rebuild font lookups from scratch. If the
                // retry also fails, that exception propagates.
                fontLookupCache.Clear();

                if (e.NewElement != null)
                {
                    // Detaches the handler the failed call may already have added, so the retry
                    // does not subscribe it twice.
                    e.NewElement.PropertyChanged -= OnElementPropertyChanged;
                }

                // Issue in Xamarin.Forms.Platform.Android.FastRenderers.LabelRenderer where a crash
                // gets thrown when FontSize is animated via DoubleAnimation with custom fonts
                // https://github.com/xamarin/Xamarin.Forms/issues/8167
                // Trying to use reflection to reset the font lookup cache and retry the method
                base.OnElementChanged(e);
            }

            // Card title missing when accessibility font size is > Large
            if (e?.NewElement != null && Control != null)
            {
                // Dip units ignore the system font scale, unlike Sp, so FontSize maps to the same
                // size whatever the accessibility setting.
                Control.SetTextSize(global::Android.Util.ComplexUnitType.Dip, (float)e.NewElement.FontSize);

                // Only fills in a missing value; an explicit false is left alone.
                if (Element != null && !AutomationProperties.GetIsInAccessibleTree(Element).HasValue)
                {
                    AutomationProperties.SetIsInAccessibleTree(Element, true);
                }
            }
        }
    }
}
