/*
 * Opens the device's SMS composer prefilled with the message and an empty recipient; if composing
 * is unsupported it shows a two-second toast saying so, and any other error shows a generic
 * two-second toast.
 */
using System;
using ALVITIA.Native.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    public static class MessageUtility
    {
        public static void SendMessage(string message)
        {
            try
            {
                Sms.ComposeAsync(new SmsMessage(message, ""));
            }
            catch (FeatureNotSupportedException)
            {
                ToastMessageUtil.ShortToast("Messages are not supported on this device.", durationMiliseconds: 2000);
            }
            catch (Exception ex)
            {
                ToastMessageUtil.ShortToast("An unknown error occurred.", durationMiliseconds: 2000);
            }
            
        }
    }
}
