/*
 * Navigation page renderer that draws its own background color past its bounds. The base class's
 * background updates are replaced by empty overrides. UpdatePageBackground runs when an element is
 * attached and when BackgroundColor or BarBackgroundColor changes. It sets a ColorDrawable inside
 * an InsetDrawable with negative insets, reaching up by the status bar height and down by 150 dp.
 * Child clipping is turned off on the renderer and on its parent.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

namespace ALVITIA.Native.Android.Renderers
{
    public class FullScreenNavigationPageRenderer : NavigationPageRenderer
    {
        public FullScreenNavigationPageRenderer(Context context) : base(context) 
        {
            SetClipChildren(false);
        }
        
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            if (Parent is ViewGroup viewGroup)
            {
                viewGroup.SetClipChildren(false);
            }
        }
        
        /// <summary>
        /// Left empty, like UpdateBackground below, so base background logic does not replace the
        /// drawable set by UpdatePageBackground.
        /// </summary>
        protected override void UpdateBackgroundColor()
        {
            
        }
        
        protected override void UpdateBackground()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
        {
            base.OnElementChanged(e);
            UpdatePageBackground();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName)
            {
                UpdatePageBackground();
            }
            else if (e.PropertyName == NavigationPage.BarBackgroundColorProperty.PropertyName)
            {
                UpdatePageBackground();
            }
        }

        private void UpdatePageBackground()
        {
            var navigationPage = Element;
            if (navigationPage == null)
            {
                return;
            }
            
            var navigationBackgroundColor = navigationPage.BarBackgroundColor;
            // Falls back to the page BackgroundColor when the bar color is unset or fully
            // transparent. If both are unset, the current background is kept.
            if (navigationBackgroundColor.IsDefault || navigationBackgroundColor.A == 0)
            {
                navigationBackgroundColor = navigationPage.BackgroundColor;
            }
            
            if (!navigationBackgroundColor.IsDefault)
            {
                int top = -StatusBarHeight.Value;
                // Negative insets make the drawable extend beyond the view. Example: a 63 px
                // status bar and density 2.625 give top -63 and bottom -393, because the cast
                // truncates 393.75.
                int bottom = -(int)Context.ToPixels(150);
                Background = new InsetDrawable(new ColorDrawable(navigationBackgroundColor.ToAndroid()), 0, top, 0, bottom);
            }
        }

        /// <summary>
        /// Computed once, on first use, from the application resources. It is 0 when resources are
        /// missing or the platform dimension is not found.
        /// </summary>
        static readonly Lazy<int> StatusBarHeight = new Lazy<int>(() =>
        {
            Context context = global::Android.App.Application.Context;
            global::Android.Content.Res.Resources resources = context?.Resources;
            if (resources == null)
            {
                return 0;
            }

            var resourceId = resources.GetIdentifier("status_bar_height", "dimen", "android");
            if (resourceId > 0)
            {
                return resources.GetDimensionPixelSize(resourceId);
            }
            return 0;
        });
    }
}
