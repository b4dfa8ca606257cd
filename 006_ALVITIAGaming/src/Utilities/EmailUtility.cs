using System;
using ALVITIA.Native.Utilities;
using Xamarin.Essentials;

namespace ALVITIA.Gaming.Utilities
{
    /// <summary>
    /// Opens the device's mail composer with a subject and body, as MessageUtility does for text
    /// messages; no recipient is filled in.
    /// </summary>
    public static class EmailUtility
    {
        public static void SendEmail(string subject, string body)
        {
            try
            {
                Email.ComposeAsync(new EmailMessage(subject, body));
            }
            catch (FeatureNotSupportedException)
            {
                ToastMessageUtil.ShortToast("Email is not supported on this device.", durationMiliseconds: 2000);
            }
            catch (Exception)
            {
                ToastMessageUtil.ShortToast("An unknown error occurred.", durationMiliseconds: 2000);
            }
        }
    }
}
