/*
 * Carries what a picks screen renders for one pick set: its ids and rendering style, a separate
 * list for each kind of pick item, the round groupings, the bracket state, and the limits on picks
 * and skipped rounds. Each member is filled from the JSON key in its DataMember. A list whose key
 * is absent stays null rather than empty, so consumers check before iterating. Nullable settings
 * likewise stay null when they are not sent.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PickSetDisplay
    {
        [DataMember(Name = "pickSetId")]
        public int PickSetId { get; set; }
        [DataMember(Name = "pickSetTypeId")]
        public int PickSetTypeId { get; set; }
        [DataMember(Name = "pickSetRenderingStyle")]
        public int PickSetRenderingStyle { get; set; }
        [DataMember(Name = "matchOutcomePickItems")]
        public List<MatchOutcomePickItem> MatchOutcomePickItems { get; set; }
        [DataMember(Name = "pickItemGroupings")]
        public List<PickItemGrouping> PickItemGroupings { get; set; }
        [DataMember(Name = "textBasedPickItems")]
        public List<TextBasedPickItem> TextBasedPickItems { get; set; }
        /// <summary>
        /// Bracket match items reuse the MatchOutcomePickItem type of the match list above but
        /// arrive under their own key.
        /// </summary>
        [DataMember(Name = "matchBracketPickItems")]
        public List<MatchOutcomePickItem> MatchBracketPickItems { get; set; }
        [DataMember(Name = "genericBracketPickItems")]
        public List<GenericBracketPickItem> GenericBracketPickItems { get; set; }
        [DataMember(Name = "tieBreakerPickItems")]
        public List<TieBreakerPickItem> TieBreakerPickItems { get; set; }
        [DataMember(Name = "pickSetStatus")]
        public string PickSetStatus { get; set; }
        /// <summary>
        /// Read from the key bracketRoundInfo, not the property name; the inner dictionaries hold
        /// untyped object values, so readers cast each one themselves.
        /// </summary>
        [DataMember(Name = "bracketRoundInfo")]
        public Dictionary<string, Dictionary<string, object>> BracketRounds { get; set; }
        [DataMember(Name = "bracketCurrentRound")]
        public long BracketCurrentRound { get; set; }

        [DataMember(Name = "boxingDisabled")]
        public bool? BoxingDisabled { get; set; }

        [DataMember(Name = "importingEnabled")]
        public bool? ImportingEnabled { get; set; }

        [DataMember(Name = "maxTotalPicks")]
        public long? MaxTotalPicks { get; set; }

        [DataMember(Name = "pickItemLockTimeType")]
        public long? PickItemLockTimeType { get; set; }

        /// <summary>
        /// The key is spelled Roundsto with a lower-case t and must stay exactly as written to
        /// match the JSON.
        /// </summary>
        [DataMember(Name = "allowedRoundstoSkip")]
        public long? AllowedRoundstoSkip { get; set; }

        [DataMember(Name = "picksPerRoundRequired")]
        public long? PicksPerRoundRequired { get; set; }

        [DataMember(Name = "roundsSkipped")]
        public long? RoundsSkipped { get; set; }

        /// <summary>
        /// UnlockedRoundNames arrives as one string, not a list.
        /// </summary>
        [DataMember(Name = "unlockedRoundNames")]
        public string UnlockedRoundNames { get; set; }

        [DataMember(Name = "entryResultMessage")]
        public string EntryResultMessage { get; set; }
    }
}
