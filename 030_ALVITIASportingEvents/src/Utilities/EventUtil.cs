using ALVITIA.Native.Api.Bookie.Contracts;

namespace ALVITIA.SportingEvents.Utilities
{
    /// <summary>
    /// Keys that identify an event across providers.
    /// </summary>
    public static class EventUtil
    {
        /// <summary>
        /// "providerId-eventId", or null when there is no event or no event id.
        /// </summary>
        public static string EventKey(DKCRetirementContract eventModel)
        {
            if (eventModel?.EventId == null)
            {
                return null;
            }

            return $"{eventModel.ProviderId}-{eventModel.EventId}";
        }
    }
}
