/*
 * Models the free-credit notifications that arrive over Pusher and turns a raw message into the
 * matching typed event. TryGetFreeCreditEvent reads the message's event name, picks one of four
 * concrete subclasses by exact string match, and deserializes the JSON body into that subclass
 * with Json.NET. Three of the events carry a cash Balance made of an amount and a currency code.
 * The transaction event instead carries a win amount and the free-credit balance.
 */
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Interfaces;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Services.Pusher.Contracts.FreeCreditEvents
{
    public class AllFreeCreditsUsedEvent : FreeCreditEvent
    {
        [DataMember(Name = "CashBalance")]
        public Balance CashBalance { get; set; }
    }

    public class Balance
    {
        [DataMember(Name = "Amount")]
        public decimal Amount { get; set; }

        [DataMember(Name = "CurrencyCode")]
        public string CurrencyCode { get; set; }
    }

    [DataContract]
    public abstract class FreeCreditEvent : PusherNotifiableEvent
    {
        /// <summary>
        /// Follows the Try pattern: it returns true for the four known names once the body
        /// deserializes, and false with a null out value for an unknown name or any exception
        /// during deserialization. Name and body are read before the try, so a null argument throws
        /// instead of returning false.
        /// </summary>
        public static bool TryGetFreeCreditEvent(
            PusherMessageReceivedEventArgs pusherMessageEvent,
            out FreeCreditEvent freeCreditEvent)
        {
            var eventName = pusherMessageEvent.EventName;
            var eventBody = pusherMessageEvent.Body;

            try
            {
                // Names are matched case-sensitively, so "allFreeCreditsUsed" falls to the default
                // branch.
                switch (eventName)
                {
                    case "AllFreeCreditsUsed":
                        freeCreditEvent = JsonConvert.DeserializeObject<AllFreeCreditsUsedEvent>(eventBody);
                        return true;
                    case "FreeCreditsConversionOccurred":
                        freeCreditEvent = JsonConvert.DeserializeObject<FreeCreditsConversionOccurredEvent>(eventBody);
                        return true;
                    case "FreeCreditTransaction":
                        freeCreditEvent = JsonConvert.DeserializeObject<FreeCreditTransactionEvent>(eventBody);
                        return true;
                    case "InsufficientFreeCreditsFunds":
                        freeCreditEvent = JsonConvert.DeserializeObject<InsufficientFreeCreditsFundsEvent>(eventBody);
                        return true;
                    default:
                        freeCreditEvent = null;
                        return false;
                }
            }
            catch (Exception)
            {
                // Malformed JSON, or a body that does not fit the target type, ends here.
                freeCreditEvent = null;
                return false;
            }
        }
    }

    public class FreeCreditsConversionOccurredEvent : FreeCreditEvent
    {
        [DataMember(Name = "CashBalance")]
        public Balance CashBalance { get; set; }
    }

    public class FreeCreditTransactionEvent : FreeCreditEvent
    {
        [DataMember(Name = "WinAmount")]
        public decimal WinAmount { get; set; }

        /// <summary>
        /// Declared under the wire name "Balance" rather than the property name.
        /// </summary>
        [DataMember(Name = "Balance")]
        public Balance FreeCreditBalance { get; set; }
    }

    public class InsufficientFreeCreditsFundsEvent : FreeCreditEvent
    {
        [DataMember(Name = "CashBalance")]
        public Balance CashBalance { get; set; }
    }
}
