/*
 * Declares an exported single-top, no-history activity whose inherited Xamarin.Essentials
 * behaviour receives web authentication redirects.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Xamarin.Essentials;

namespace ALVITIA.Gaming.Droid
{
    [Activity(NoHistory = true, LaunchMode = LaunchMode.SingleTop, Exported = true, Name = "com.mirilor.app.WebAuthenticationCallbackActivity")]
    public class WebAuthenticationCallbackActivity : WebAuthenticatorCallbackActivity
    {
    }
}
