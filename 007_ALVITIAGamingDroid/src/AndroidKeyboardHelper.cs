/*
 * Hides the Android soft keyboard for shared Xamarin.Forms code, but only when the current Forms
 * context is an Activity and the input method service is available.
 */
using Android.App;
using Android.Views.InputMethods;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Droid
{
    public class AndroidKeyboardHelper : IKeyboardHelper
    {
        public void HideKeyboard()
        {
            Android.Content.Context context = Forms.Context;
            var inputMethodManager = context.GetSystemService(Android.Content.Context.InputMethodService) as InputMethodManager;
            if (inputMethodManager != null && context is Activity)
            {
                var activity = context as Activity;
                // With no focused view the token is null and is still passed on; clearing the
                // decor view's focus afterwards drops focus from any view that held it.
                var token = activity.CurrentFocus?.WindowToken;
                inputMethodManager.HideSoftInputFromWindow(token, HideSoftInputFlags.None);
                activity.Window.DecorView.ClearFocus();
            }
        }
    }
}
