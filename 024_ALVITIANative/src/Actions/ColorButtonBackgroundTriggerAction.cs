/*
 * When the view's binding context exposes a background colour, this trigger action applies that
 * colour to the view. Android sets it directly unless the context asks for animation, and other
 * platforms fade to it over 200 ms.
 */
namespace ALVITIA.Native.Actions
{
    using System;
    using ALVITIA.Native.Interfaces;
    using ALVITIA.Native.ViewExtensions;
    using Xamarin.Forms;

    public class ColorButtonBackgroundTriggerAction : TriggerAction<View>
    {
        protected override async void Invoke(View sender)
        {
            // If the sender is null or its binding context lacks a background colour, nothing
            // happens.
            if (sender?.BindingContext is IHasBackgroundColor bindingContext)
            {
                var newColor = bindingContext.BackgroundColor;

                if (Device.RuntimePlatform == Device.Android && !bindingContext.ShouldAnimateBackgroundColorOnAndroid)
                {
                    sender.BackgroundColor = newColor;
                    return;
                }

                try
                {
                    await sender.ColorTo(sender.BackgroundColor, newColor, color => sender.BackgroundColor = color,
                        200, Easing.CubicOut);
                }
                catch (Exception)
                {
                    sender.BackgroundColor = newColor;
                }
            }
        }
    }
}
