/*
 * Data contracts for bonus payloads, each member bound to its JSON key by a DataMember name, plus
 * a client that fetches a logged-in player's rewards or reward history, and a single bet-boost
 * record. The client picks an odds style from the stored app setting and builds a query path. It
 * passes the request to the base client's Get with a shared retry setting. Exceptions inside
 * either request are caught and returned as null, so callers get the same null for a failed call
 * as for a logged-out player.
 */
using System.Runtime.Serialization;
using ALVITIA.Betting.Misc;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    /// <summary>
    /// The outcomes of a bet boost: one for a winning bet and one for a losing bet. Either one
    /// stays null when its key is absent.
    /// </summary>
    [DataContract]
    public class BetBoostRewards
    {
        [DataMember(Name = "onWin")]
        public BetBoostReward OnWin { get; set; }
        [DataMember(Name = "onLose")]
        public BetBoostReward OnLose { get; set; }
    }

    [DataContract]
    public class BetBoostReward
    {
        [DataMember(Name = "type")]
        public RewardType Type { get; set; }
    }

    /// <summary>
    /// How a bonus amount is computed: a calculation type and value, optional caps, and fixed or
    /// per-combination odds. The nullable amounts keep an absent cap apart from a cap of zero.
    /// </summary>
    [DataContract]
    public class BonusCalculation
    {
        [DataMember(Name = "calculationType")]
        public BonusCalculationType CalculationType { get; set; }
        [DataMember(Name = "calculationValue")]
        public decimal CalculationValue { get; set; }
        [DataMember(Name = "maxAmount")]
        public decimal? MaxAmount { get; set; }
        [DataMember(Name = "fixedAmount")]
        public decimal? FixedAmount { get; set; }
        [DataMember(Name = "maxOdds")]
        public string MaxOdds { get; set; }
        /// <summary>
        /// Bound to the odds key, although the property is named FixedOdds.
        /// </summary>
        [DataMember(Name = "odds")]
        public Odds[] FixedOdds { get; set; }
        [DataMember(Name = "combinationPercentages")]
        public Betting.Api.Wager.Contracts.CombinationPercentage[] CombinationPercentages { get; set; }
    }

    /// <summary>
    /// Two decimal amounts for the qualifying requirement; both read 0 when their keys are absent.
    /// </summary>
    [DataContract]
    public class BonusQualifyingRequirement
    {
        [DataMember(Name = "initialQualifyingReq")]
        public decimal InitialQualifyingReq { get; set; }
        [DataMember(Name = "amountQualifyingWagered")]
        public decimal AmountQualifyingWagered { get; set; }
    }

    /// <summary>
    /// Limits where a bonus can be used: pre-match or live, plus optional id conditions per level.
    /// EnterprisePlayerBonusMapper.GetLinkData reads the selection, market, event, league and sport
    /// conditions to build a link.
    /// </summary>
    [DataContract]
    public class BonusUseCondition
    {
        [DataMember(Name = "preMatchLive")]
        public LiveType? PreMatchLive { get; set; }
        /// <summary>
        /// Selection conditions arrive under either selectionIds or selectionId. Both members are
        /// private and are read only through SelectionIds.
        /// </summary>
        [DataMember(Name = "selectionIds")]
        private BonusCondition _selectionIds { get; set; }
        [DataMember(Name = "selectionId")]
        private BonusCondition _selectionId { get; set; }
        /// <summary>
        /// Prefers the plural key and falls back to the singular one only when the plural is null.
        /// If both are null, the result is null.
        /// </summary>
        public BonusCondition SelectionIds => _selectionIds == null ? _selectionId : _selectionIds;

        [DataMember(Name = "marketIds")]
        public BonusCondition MarketIds { get; set; }
        [DataMember(Name = "eventIds")]
        public BonusCondition EventIds { get; set; }
        [DataMember(Name = "leagueIds")]
        public BonusCondition LeagueIds { get; set; }
        [DataMember(Name = "sportIds")]
        public BonusCondition SportIds { get; set; }
        [DataMember(Name = "marketTypeIds")]
        public BonusCondition MarketTypeIds { get; set; }
    }

    /// <summary>
    /// One id condition: an operator and the string ids it applies to. The mapper only counts
    /// Values and never reads Op.
    /// </summary>
    [DataContract]
    public class BonusCondition
    {
        [DataMember(Name = "op")]
        public BonusConditionType Op { get; set; }
        [DataMember(Name = "values")]
        public string[] Values { get; set; }
    }

    /// <summary>
    /// Early-win settings; the mapper reads UseConditions from here for bonuses in the earlyWin
    /// group.
    /// </summary>
    [DataContract]
    public class EarlyWin
    {
        [DataMember(Name = "minScoreDifference")]
        public int MinScoreDifference { get; set; }
        [DataMember(Name = "useConditions")]
        public BonusUseCondition[] UseConditions { get; set; }
    }

    /// <summary>
    /// Bet-boost settings; the mapper reads UseConditions from here for bonuses in the betBoost
    /// group.
    /// </summary>
    [DataContract]
    public class EnterpriseBetBoost
    {
        [DataMember(Name = "clientType")]
        public string ClientType { get; set; }
        [DataMember(Name = "betId")]
        public long BetId { get; set; }
        [DataMember(Name = "relatedBonusId")]
        public long RelatedBonusId { get; set; }
        [DataMember(Name = "hasQualifyingReq")]
        public bool HasQualifyingReq { get; set; }
        [DataMember(Name = "amountMaxWinning")]
        public decimal? AmountMaxWinning { get; set; }
        [DataMember(Name = "calculation")]
        public BonusCalculation Calculation { get; set; }
        [DataMember(Name = "qualifyingReq")]
        public BonusQualifyingRequirement QualifyingReq { get; set; }
        [DataMember(Name = "useConditions")]
        public BonusUseCondition[] UseConditions { get; set; }
    }

    /// <summary>
    /// Bonus header. BonusGroup decides which detail block (freeBet, betBoost or earlyWin) the
    /// mapper reads use conditions from.
    /// </summary>
    [DataContract]
    public class EnterpriseBonus
    {
        [DataMember(Name = "bonusId")]
        public string BonusId { get; set; }
        [DataMember(Name = "bonusName")]
        public string BonusName { get; set; }
        [DataMember(Name = "bonusExternalName")]
        public string BonusExternalName { get; set; }
        [DataMember(Name = "bonusGroup")]
        public BonusGroup BonusGroup { get; set; }
        [DataMember(Name = "termsAndConditions")]
        public string TermsAndConditions { get; set; }
        [DataMember(Name = "configuredSiteIds")]
        public int[] ConfiguredSiteIds { get; set; }
    }

    /// <summary>
    /// Sends its requests to the endpoint that the network engine exposes as DKERewardsApi.
    /// </summary>
    public class EnterpriseBonusApiClient : Inf.Native.Api.BaseApiClient, IEnterpriseBonusApiClient
    {
        private Gaming.Networking.IGamingNetworkEngine _networkEngine = null;
        private Inf.Native.Interfaces.IAppStorage _appStorage;
        Ident.Native.Authentication.IAuthenticationModule _authenticationModule = null;

        /// <summary>
        /// Values sent as the oddsStyle query parameter.
        /// </summary>
        private const string AMERICAN_ODDS = "american";
        private const string DECIMAL_ODDS = "decimal";
        private const string FRACTIONAL_ODDS = "fractional";

        public EnterpriseBonusApiClient(Gaming.Networking.IGamingNetworkEngine networkEngine,
            Inf.Native.Interfaces.INavigationContext navigationContext,
            Inf.Native.Interfaces.IAppStorage appStorage,
            Ident.Native.Authentication.IAuthenticationModule authenticationModule)
            : base(navigationContext)
        {
            _networkEngine = networkEngine;
            _appStorage = appStorage;
            _authenticationModule = authenticationModule;
            // Sets the base client's default retry options: a retry count of 2 with exponential
            // waiting turned on.
            DefaultRetryOptions = new Inf.Native.Api.RetryOptions() { RetryCount = 2, ExponentialRetryWait = true };
        }

        private const string _getPlayerRewardsUrl = "api/bonus/v1/playerRewards";
        private const string _getPlayerRewardsHistoryUrl = "api/bonus/v1/playerRewardsHistory";
        /// <summary>
        /// Returns null without sending a request when no one is logged in. When
        /// shouldGetActiveBonuses is true it uses the active rewards path; when false, the history
        /// path. Both paths carry the same oddsStyle query.
        /// </summary>
        public async System.Threading.Tasks.Task<PlayerRewardsResponse> GetPlayerBonuses(bool shouldGetActiveBonuses)
        {
            if (!_authenticationModule.IsLoggedIn)
                return null;

            // American stays in place when storage is null, the setting is absent, or it holds a
            // value other than the three cases, because the switch has no default branch.
            var odds = AMERICAN_ODDS;
            if (_appStorage != null && _appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                switch (_appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType))
                {
                    case OddsType.AmericanOdds:
                        break;
                    case OddsType.DecimalOdds:
                        odds = DECIMAL_ODDS;
                        break;
                    case OddsType.FractionalOdds:
                        odds = FRACTIONAL_ODDS;
                        break;
                }
            }

            try
            {
                // Example: false with decimal odds gives
                // api/bonus/v1/playerRewardsHistory?oddsStyle=decimal.
                var endpoint = (shouldGetActiveBonuses ? _getPlayerRewardsUrl : _getPlayerRewardsHistoryUrl) + $"?oddsStyle={odds}";
                return await Get<PlayerRewardsResponse>(_networkEngine.DKERewardsApi, endpoint);
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        private const string _getPlayerRewardsBetBoostInfoUrl = "api/bonus/v1/playerRewards/betBoost";
        /// <summary>
        /// Unlike GetPlayerBonuses, this makes no login check. The id becomes the last path
        /// segment, so 42 gives api/bonus/v1/playerRewards/betBoost/42. Any exception is returned
        /// as null.
        /// </summary>
        public async System.Threading.Tasks.Task<PlayerRewardsBetBoostResponse> GetBetBoostInfo(string playerBonusID)
        {
            try
            {
                var endpoint = _getPlayerRewardsBetBoostInfoUrl + $"/{playerBonusID}";
                return await Get<PlayerRewardsBetBoostResponse>(_networkEngine.DKERewardsApi, endpoint);
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
