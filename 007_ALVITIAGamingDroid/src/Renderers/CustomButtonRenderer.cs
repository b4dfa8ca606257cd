/*
 * Android renderer for every Forms Button. On element change it sizes the native text from
 * FontSize in density-independent pixels and clears the native minimum width. For a button whose
 * radius is 5, it may copy a CornerRadius value from the button's style. It also turns a cancelled
 * touch into a Released event on the Forms button, both when the button gets the touch and when it
 * intercepts a child's touch.
 */
using Android.Content;
using ALVITIA.Gaming.Views;
using ALVITIA.Native.Accessibility;
using ALVITIA.Betting.Views;
using ALVITIA.Native.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Views;
using AndroidX.AppCompat.Widget;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Button), typeof(ALVITIA.Gaming.Droid.Renderers.CustomButtonRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class CustomButtonRenderer : ButtonRenderer
    {
        public CustomButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            if (Control != null && e.NewElement != null)
            {
                // Dip applies FontSize as density-independent pixels, so the text ignores the
                // system font scale that Sp would apply.
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)e.NewElement.FontSize);
                // Both setters are cleared: the View minimum and the TextView minimum. This lets a
                // short label make the button narrower than the native default.
                Control.SetMinimumWidth(0);
                Control.SetMinWidth(0);
            }


            if (e.NewElement != null && e.NewElement.Style != null)
            {
                // Only a radius of exactly 5 triggers the style lookup. For example, a style
                // setter of CornerRadius 12 turns 5 into 12, while any other radius is left as it
                // is.
                if (e.NewElement.CornerRadius == 5)
                {
                    if (e.NewElement.Style.Setters != null)
                    {
                        foreach (var setter in e.NewElement.Style.Setters)
                        {
                            // The first setter whose property is named CornerRadius wins, and the
                            // loop stops there.
                            if (setter.Property.PropertyName == "CornerRadius")
                            {
                                e.NewElement.CornerRadius = (int)setter.Value;

                                break;
                            }
                        }
                    }
                }
            }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // On a cancelled gesture, Released is sent explicitly, so handlers that watch Pressed
            // and Released see the press end.
            if (e.Action == MotionEventActions.Cancel)
            {
                Element.SendReleased();
            }

            return base.OnTouchEvent(e);
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // ActionMasked is compared here, while OnTouchEvent compares Action. Returning false
            // never claims the gesture, so touches keep flowing to child views.
            if (ev.ActionMasked == MotionEventActions.Cancel)
            {
                Element.SendReleased();
            }

            return false;
        }
    }
}
