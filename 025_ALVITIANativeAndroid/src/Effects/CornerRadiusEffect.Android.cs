/*
 * Rounds the corners of a Xamarin.Forms element's native Android view by swapping in a custom
 * ViewOutlineProvider and turning on outline clipping. OnAttached reads the radius from the shared
 * CornerRadiusEffect attached to the element, then stores the clipped view and its previous
 * provider in two fields. OnDetached reads those two fields to put the provider back.
 */
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = global::Android.Views.View;
using AOutline = global::Android.Graphics.Outline;
using AOutlineProvider = global::Android.Views.ViewOutlineProvider;

namespace ALVITIA.Native.Android.Effects
{
    public class CornerRadiusEffect : PlatformEffect
    {
        AOutlineProvider _originalProvider;
        AView _effectTarget;

        protected override void OnAttached()
        {
            // Any exception while finding the effect or configuring the view is swallowed, so the
            // element is simply drawn without rounding.
            try
            {
                // Find the CornerRadiusEffect on the Element
                var effect = Element.Effects
                    .OfType<ALVITIA.Native.Effects.CornerRadiusEffect>()
                    .FirstOrDefault();

                // With no matching effect, both fields stay null and OnDetached does nothing.
                if (effect != null)
                {
                    // Determine which view should be clipped
                    _effectTarget = Control ?? Container;
                    _originalProvider = _effectTarget.OutlineProvider;

                    // Set custom outline provider for rounded corners
                    _effectTarget.OutlineProvider = new CornerRadiusOutlineProvider(effect.CornerRadius);
                    // Without this flag Android uses the outline only for shadows and elevation.
                    // Enabling it makes the drawn content follow the rounded shape.
                    _effectTarget.ClipToOutline = true;
                }
            }
            catch (System.Exception)
            {

            }
        }

        protected override void OnDetached()
        {
            if (_effectTarget != null)
            {
                _effectTarget.OutlineProvider = _originalProvider;
                _effectTarget.ClipToOutline = false;
            }
        }

        private class CornerRadiusOutlineProvider : AOutlineProvider
        {
            private readonly float _cornerRadius;

            public CornerRadiusOutlineProvider(float cornerRadius)
            {
                _cornerRadius = cornerRadius;
            }

            /// <summary>
            /// Android calls this when it rebuilds the outline, and Width and Height are read at
            /// that moment, so the rounding tracks later resizes. The radius is in dp, so 8 at a
            /// density of 2.0 becomes 16 pixels.
            /// </summary>
            public override void GetOutline(AView view, AOutline outline)
            {
                // Apply rounded rectangle to the entire view bounds
                outline.SetRoundRect(
                    0,
                    0,
                    view.Width,
                    view.Height,
                    view.Context.ToPixels(_cornerRadius) // Convert density-independent pixels to actual pixels
                );
            }
        }
    }
}
