/*
 * Holds one pool's details as read from JSON: its identity and type ids, names and blurb text,
 * timing, entry fee and prize figures, entry limits, display flags, game type, and the current
 * user's entry options and count. Each property takes its value from the key in its DataMember
 * Name. Several names differ from their keys, such as IsAlcoholPromo, which is read from
 * alcoholPromo. Value-typed members default to 0, false or DateTime.MinValue when their key is
 * absent, while MaxTotalEntries and MaxEntriesPerUser are nullable and stay null instead.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class Pool
    {
        [DataMember(Name = "poolKey")]
        public string PoolKey { get; set; }
        [DataMember(Name = "poolTypeId")]
        public long PoolTypeId { get; set; }
        [DataMember(Name = "poolStyleId")]
        public long PoolStyleId { get; set; }
        [DataMember(Name = "poolStatusId")]
        public long PoolStatusId { get; set; }
        [DataMember(Name = "name")]
        public string Name { get; set; }
        [DataMember(Name = "blurb")]
        public string Blurb { get; set; }
        [DataMember(Name = "blurbLink")]
        public string BlurbLink { get; set; }
        [DataMember(Name = "blurbLinkText")]
        public string BlurbLinkText { get; set; }
        [DataMember(Name = "eventSetId")]
        public long EventSetId { get; set; }
        [DataMember(Name = "eventSetName")]
        public string EventSetName { get; set; }
        [DataMember(Name = "poolStartTime")]
        public DateTime PoolStartTime { get; set; }
        [DataMember(Name = "eventCategoryId")]
        public long EventCategoryId { get; set; }
        [DataMember(Name = "eventCategoryName")]
        public string EventCategoryName { get; set; }
        [DataMember(Name = "eventCategoryDisplayOrdinal")]
        public long EventCategoryDisplayOrdinal { get; set; }
        /// <summary>
        /// PickSetId, PickSetTypeId and PickSetRenderingStyle are ints here, the same types
        /// PickSetDisplay uses for the same keys, whereas PickSet reads its ids as long.
        /// </summary>
        [DataMember(Name = "pickSetId")]
        public int PickSetId { get; set; }
        [DataMember(Name = "pickSetTypeId")]
        public int PickSetTypeId { get; set; }
        [DataMember(Name = "pickSetRenderingStyle")]
        public int PickSetRenderingStyle { get; set; }
        /// <summary>
        /// Entry fee, guarantee and prize pool amounts are doubles here, while PoolScoreSummary
        /// holds its winnings as decimal.
        /// </summary>
        [DataMember(Name = "entryFee")]
        public double EntryFee { get; set; }
        [DataMember(Name = "entryOpenTime")]
        public DateTime EntryOpenTime { get; set; }
        [DataMember(Name = "guaranteeAmount")]
        public double GuaranteeAmount { get; set; }
        /// <summary>
        /// MaxTotalEntries is null when the key is absent, which keeps it distinct from a sent 0.
        /// </summary>
        [DataMember(Name = "maxTotalEntries")]
        public long? MaxTotalEntries { get; set; }
        /// <summary>
        /// CurrentEntryCount is a double, unlike the int CurrentUserEntryCount further down.
        /// </summary>
        [DataMember(Name = "currentEntryCount")]
        public double CurrentEntryCount { get; set; }
        [DataMember(Name = "currentPrizePool")]
        public double CurrentPrizePool { get; set; }
        [DataMember(Name = "maxEntriesPerUser")]
        public int? MaxEntriesPerUser { get; set; }

        [DataMember(Name = "maxEntriesPerUserLabel")]
        public string MaxEntriesPerUserLabel { get; set; }

        [DataMember(Name = "featured")]
        public bool Featured { get; set; }

        [DataMember(Name = "LeaderboardCurrentPickLabel")]
        public string LeaderboardCurrentPickLabel { get; set; }

        [DataMember(Name = "pickItemsPostingTimeMessage")]
        public string PickItemsPostingTimeMessage { get; set; }

        [DataMember(Name = "picksScreenAdditionalInstructions")]
        public string PicksScreenAdditionalInstructions { get; set; }

        [DataMember(Name = "alcoholPromo")]
        public bool IsAlcoholPromo { get; set; }

        [DataMember(Name = "freeToPlay")]
        public bool FreeToPlay { get; set; }

        [DataMember(Name = "reservationsMode")]
        public bool ReservationsMode { get; set; }
        [DataMember(Name = "canPrizePoolGrow")]
        public bool CanPrizePoolGrow { get; set; }

        [DataMember(Name = "customIconFileName")]
        public string CustomIconFileName { get; set; }

        [DataMember(Name = "gameTypeId")]
        public int GameTypeId { get; set; }
        [DataMember(Name = "gameTypeDescription")]
        public string GameTypeDescription { get; set; }
        [DataMember(Name = "gameTypeName")]
        public string GameTypeName { get; set; }

        /// <summary>
        /// CurrentUserEntryOptions is a nested contract and stays null when its key is not sent.
        /// </summary>
        [DataMember(Name = "currentUserEntryOptions")]
        public CurrentUserEntryOptions CurrentUserEntryOptions { get; set; }

        [DataMember(Name = "currentUserEntryCount")]
        public int CurrentUserEntryCount { get; set; }
    }
}
