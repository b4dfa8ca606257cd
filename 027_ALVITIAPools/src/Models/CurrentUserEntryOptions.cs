/*
 * Serialized description of which tokens the current user can enter with, in two sets: a single
 * token with its name, id, count and balance, and a list of general token ids that share one
 * balance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class CurrentUserEntryOptions
    {
        [DataMember (Name = "canEnterWithAtomicPoolToken")]
        public bool CanEnterWithAtomicPoolToken { get; set; }

        [DataMember (Name = "atomicPoolTokenName")]
        public string AtomicPoolTokenName { get; set; }

        [DataMember (Name = "atomicPoolTokenId")]
        public ulong AtomicPoolTokenId { get; set; }

        [DataMember (Name = "atomicPoolTokenCount")]
        public int AtomicPoolTokenCount { get; set; }

        [DataMember (Name = "atomicPoolTokenBalance")]
        public decimal AtomicPoolTokenBalance { get; set; }

        [DataMember (Name = "canEnterWithGeneralPoolsTokens")]
        public bool CanEnterWithGeneralPoolsTokens { get; set; }

        /// <summary>
        /// Stays null, not empty, when the key is absent, since no initializer creates the list.
        /// </summary>
        [DataMember (Name = "generalPoolsTokenIds")]
        public List<ulong> GeneralPoolsTokenIds { get; set; }

        [DataMember (Name = "generalPoolsTokenBalance")]
        public decimal GeneralPoolsTokenBalance { get; set; }
    }
}
