using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class EventsUpdateResponse
    {
        [DataMember(Name = "data")]
        public EventsUpdateData Data { get; set; }
    }

    /// <summary>
    /// Add and Change carry full event updates; Remove carries ids only.
    /// </summary>
    [DataContract]
    public class EventsUpdateData
    {
        /// <summary>
        /// Events that have been added.
        /// </summary>
        [DataMember(Name = "add")]
        public EventsUpdateChangeData Add { get; set; }

        /// <summary>
        /// Events that have been removed.
        /// </summary>
        [DataMember(Name = "remove")]
        public EventsUpdateAddOrRemoveData Remove { get; set; }

        /// <summary>
        /// Events that have changed.
        /// </summary>
        [DataMember(Name = "change")]
        public EventsUpdateChangeData Change { get; set; }
    }

    [DataContract]
    public class EventsUpdateAddOrRemoveData
    {
        /// <summary>
        /// List of event ids.
        /// </summary>
        [DataMember(Name = "events")]
        public string[] Events { get; set; }
    }

    [DataContract]
    public class EventsUpdateChangeData
    {
        /// <summary>
        /// List of events added or changed.
        /// </summary>
        [DataMember(Name = "events")]
        public EventUpdate[] Events { get; set; }
    }
}
