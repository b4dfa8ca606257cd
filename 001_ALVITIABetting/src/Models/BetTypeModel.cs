/*
 * Describes bet types by their two key schemes and offers a lookup table for each, mapping a key
 * string to a shared BetTypeModel instance; equality compares both keys.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Betting.Models
{
    public class BetTypeModel : IEquatable<BetTypeModel>
    {
        public BetTypeModel(string kambiKey, string enterpriseKey)
        {
            KambiKey = kambiKey;
            EnterpriseKey = enterpriseKey;
        }

        public string KambiKey { get; }
        public string EnterpriseKey { get; }

        public bool Equals(BetTypeModel other)
        {
            return EnterpriseKey == other.EnterpriseKey && KambiKey == other.KambiKey;
        }
    }

    public static class BetTypeModels
    {
        public static BetTypeModel Single = new BetTypeModel("single", "Single");

        public static BetTypeModel Parlay = new BetTypeModel("parlay", "Combo");

        /// <summary>
        /// RoundRobin shares the Combo enterprise key with Parlay, and only RoundRobin is stored
        /// under it, so EnterpriseBetTypes resolves Combo to RoundRobin.
        /// </summary>
        public static BetTypeModel RoundRobin = new BetTypeModel("roundRobin", "Combo");

        /// <summary>
        /// Teaser shares the parlay KambiKey, yet is not equal to Parlay because its EnterpriseKey
        /// differs.
        /// </summary>
        public static BetTypeModel Teaser = new BetTypeModel("parlay", "Teaser");
        
        public static BetTypeModel SameGameParlay = new BetTypeModel("", "YourBet");
        
        public static BetTypeModel ProgressiveParlay = new BetTypeModel("", "ProgressiveParlay");

        public static Dictionary<string, BetTypeModel> KambiBetTypes = new Dictionary<string, BetTypeModel>
        {
            {Single.KambiKey, Single},
            {Parlay.KambiKey, Parlay},
            {RoundRobin.KambiKey, RoundRobin},
        };

        /// <summary>
        /// Teaser's key maps to Parlay, not to Teaser, and ProgressiveParlay is in neither table;
        /// SameGameParlay, with an empty KambiKey, is reachable only here.
        /// </summary>
        public static Dictionary<string, BetTypeModel> EnterpriseBetTypes = new Dictionary<string, BetTypeModel>
        {
            {Single.EnterpriseKey, Single},
            {Teaser.EnterpriseKey, Parlay},
            {RoundRobin.EnterpriseKey, RoundRobin},
            {SameGameParlay.EnterpriseKey, SameGameParlay},
        };
    }
}
