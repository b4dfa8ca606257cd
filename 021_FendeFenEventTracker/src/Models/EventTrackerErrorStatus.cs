/*
 * Describes one failure reported through ErrorRaised events: a code string, a message for
 * developers and an optional exception. The static factories each build one known case with a
 * fixed code in the ETSDK-nnn series, so callers can match on Code instead of on message text.
 */
namespace FendeFen.EventTracker.Models
{
    using System;

    public class EventTrackerErrorStatus
    {
        public string Code { get; set; }
        public string DeveloperMessage { get; set; }
        public Exception InnerException { get; set; }

        public EventTrackerErrorStatus(string code, string message, Exception exception = null)
        {
            Code = code;
            DeveloperMessage = message;
            InnerException = exception;
        }

        /// <summary>
        /// Used by the stream processor loop and by the public client methods for any unexpected
        /// exception; the exception is kept as InnerException.
        /// </summary>
        internal static EventTrackerErrorStatus InternalServerErrorStatus(Exception ex) => new EventTrackerErrorStatus("ETSDK-001", "Internal Server Error.", ex);

        internal static EventTrackerErrorStatus AlreadyInitializedStatus() => new EventTrackerErrorStatus("ETSDK-002", "Initialize method was called multiple times.");

        internal static EventTrackerErrorStatus IdentifyWithoutIdStatus() => new EventTrackerErrorStatus("ETSDK-003", "Identify method was called without ids.");

        internal static EventTrackerErrorStatus InitializedWithoutAnonymousIdStatus() => new EventTrackerErrorStatus("ETSDK-004", "Initialize method was called without anonymous id.");

        internal static EventTrackerErrorStatus InitializedWithoutAppIdStatus() => new EventTrackerErrorStatus("ETSDK-005", "Initialize method was called without app id.");

        internal static EventTrackerErrorStatus TrackWithoutTypeValueStatus() => new EventTrackerErrorStatus("ETSDK-006", "Track method was called without type value (eventName/pageName/screenName).");

        /// <summary>
        /// The returned error code appears only inside DeveloperMessage, while the service message
        /// becomes the message of a KinesisStreamException stored as InnerException.
        /// </summary>
        internal static EventTrackerErrorStatus KinesisClientPutRecordsErrorStatus(string errorCode, string message) => new EventTrackerErrorStatus("ETSDK-007", $"Error during Kinesis Client Call - {errorCode}.", new KinesisStreamException(message));

        /// <summary>
        /// Arguments are limit then size, but the text prints size first: (262144, 300000) gives
        /// "Single track event if size 300000 exceeds batch size limit of 262144."
        /// </summary>
        internal static EventTrackerErrorStatus TrackEventExceedsSizeErrorStatus(long limit, long size) => new EventTrackerErrorStatus("ETSDK-008", $"Single track event if size {size} exceeds batch size limit of {limit}.");

        /// <summary>
        /// DeveloperMessage is fixed; the message argument is carried only by the inner
        /// HttpRequestException.
        /// </summary>
        internal static EventTrackerErrorStatus OmnomErrorStatus(string message) => new EventTrackerErrorStatus("ETSDK-009", $"Failed to post event to Omnom.", new System.Net.Http.HttpRequestException(message));
    }
}
