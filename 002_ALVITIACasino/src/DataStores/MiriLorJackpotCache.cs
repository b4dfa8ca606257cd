/*
 * Tracks MiriLor jackpots in three plain Dictionaries with no locking: game id to jackpot id,
 * jackpot id to its game list, and jackpot id to a MiriLorJackpot object created empty on first
 * use. AddGameIdToJpIdPair fills all three. RemoveMiriLorJackpot unwinds them for one jackpot id.
 * Lookups return null or a copied key list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.DataStores
{
    /// <summary>
    /// Store all MiriLorJackpot info
    /// </summary>
    public class MiriLorJackpotCache
    {
        public Dictionary<string, List<Guid>> JpIdToGameIdListMapping;
        public Dictionary<Guid, string> GameIdToJpIdMapping;
        private Dictionary<string, MiriLorJackpot> _jpIdToMirilorJackpotMapping;

        public MiriLorJackpotCache()
        {
            GameIdToJpIdMapping = new Dictionary<Guid, string>();
            _jpIdToMirilorJackpotMapping = new Dictionary<string, MiriLorJackpot>();
            JpIdToGameIdListMapping = new Dictionary<string, List<Guid>>();
        }

        public bool HasStoredJpId(string jpId)
        {
            return JpIdToGameIdListMapping.ContainsKey(jpId) && _jpIdToMirilorJackpotMapping.ContainsKey(jpId);
        }

        public void AddGameIdToJpIdPair(Guid gameId, string jpId)
        {
            // Overwrites any earlier jackpot id for this game, but the old jackpot's list keeps
            // the game, which is why removal checks the current mapping before deleting.
            GameIdToJpIdMapping[gameId] = jpId;

            // The list is extended only when both the list and the jackpot object exist; adding
            // game G to "A" twice gives the list [G, G].
            if (HasStoredJpId(jpId))
            {
                JpIdToGameIdListMapping[jpId].Add(gameId);
            }
            else
            {
                JpIdToGameIdListMapping[jpId] = new List<Guid>() { gameId };
            }


            // An existing jackpot object is kept, so adding more games never resets it.
            if (!_jpIdToMirilorJackpotMapping.ContainsKey(jpId))
            {
                _jpIdToMirilorJackpotMapping[jpId] = new MiriLorJackpot();
            }
        }

        public void RemoveMiriLorJackpot(string jackpotId)
        {
            // The null check must come first, because Dictionary.ContainsKey throws
            // ArgumentNullException on a null key.
            if (jackpotId == null || !HasStoredJpId(jackpotId))
            {
                return;
        }

            _jpIdToMirilorJackpotMapping.Remove(jackpotId);
            // Drops the game-to-jackpot entry of every listed game still mapped to this jackpot before the list itself goes.
            foreach (Guid gameId in JpIdToGameIdListMapping[jackpotId])
        {
                if (GameIdToJpIdMapping.ContainsKey(gameId) && GameIdToJpIdMapping[gameId] == jackpotId)
                    GameIdToJpIdMapping.Remove(gameId);
            }

            JpIdToGameIdListMapping.Remove(jackpotId);
        }

        public MiriLorJackpot GetMiriLorJackpot(string jpId)
            {
            // Returns null for an unknown id; a null id throws from ContainsKey.
            if (!_jpIdToMirilorJackpotMapping.ContainsKey(jpId))
                {
                return null;
                }

            return _jpIdToMirilorJackpotMapping[jpId];
        }

        public List<string> GetJackpotIdList()
        {
            return _jpIdToMirilorJackpotMapping.Keys.ToList();
        }
    }
}
