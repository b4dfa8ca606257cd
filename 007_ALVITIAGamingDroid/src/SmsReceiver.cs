/*
 * Receives incoming SMS broadcasts, looks for messages containing a fixed verification phrase, and
 * publishes the first run of digits in such a message. The value is sent through the messaging
 * center under "AuthenticationCodeReceivedFromSMS". Java exceptions raised while decoding are
 * reported as handled exceptions.
 */
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Telephony;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Droid
{
    /// <summary>
    /// Only broadcasters holding the BROADCAST_SMS permission can deliver to this receiver.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Label = "SMS Receiver", Exported = true, Permission = "android.permission.BROADCAST_SMS")]
    [IntentFilter(new[] { IntentAction, Intent.CategoryDefault })]
    public class SmsReceiver : BroadcastReceiver
    {
        private const string IntentAction = "android.provider.Telephony.SMS_RECEIVED";
        private static readonly string OtpMessageBody = "is your verification code for MiriLor";

        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                if (intent.Action != IntentAction)
                {
                    return;
                }

                var bundle = intent.Extras;
                if(bundle == null)
                {
                    return;
                }

                var pdu = bundle.Get("pdus");
                // The "pdus" extra is a Java array of byte arrays, one per message part; each is
                // copied out and decoded using the "format" extra.
                var pdus = Android.Runtime.JNIEnv.GetArray<Java.Lang.Object>(pdu.Handle);
                var msgs = new SmsMessage[pdus.Length];

                for (int i = 0; i < msgs.Length; i++)
                {
                    var data = new byte[Android.Runtime.JNIEnv.GetArrayLength(pdus[i].Handle)];
                    Android.Runtime.JNIEnv.CopyArray(pdus[i].Handle, data);
                    string format = bundle.GetString("format");
                    msgs[i] = SmsMessage.CreateFromPdu(data, format);
                    var smsMessageBody = msgs[i]?.MessageBody;
                    var isOtp = smsMessageBody != null && smsMessageBody.Contains(OtpMessageBody);
                    // A part without the phrase ends the whole method, so later parts of the same
                    // broadcast are not examined.
                    if (!isOtp)
                    {
                        return;
                    }

                    var messageNumber = ExtractNumber(smsMessageBody);
                    // A message is sent for each matching part, carrying the digits extracted from
                    // it.
                    SafeMessagingCenter.Send(Xamarin.Forms.Application.Current, "AuthenticationCodeReceivedFromSMS", messageNumber);
                }
            }
            catch (Java.Lang.Exception ex)
            {
                App.DependencyLocator.Get<IAnalyticsClient>()
                    .LogEmptyCatchException(ex);
            }
        }

        private static string ExtractNumber(string text)
        {
            if (string.IsNullOrEmpty(text)) 
            { 
                return "";
            }

            var regex = @"\d+";
            // Returns the first run of digits, so "123456 is your verification code..." gives
            // "123456", and text with no digits gives "".
            return Regex.Match(text, regex).Value;
        }

    }
}
