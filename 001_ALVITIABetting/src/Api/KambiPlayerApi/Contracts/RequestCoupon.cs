using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// Coupon sent to place or validate a bet. OutcomeIds holds one inner array per selection.
    /// Stakes must contain one entry per combination, and Odds must line up with the offers.
    /// RewardId, GroupRewardId and RewardType are marked obsolete in favour of CouponRewards.
    /// </summary>
    [DataContract]
    public class RequestCoupon
    {
        ///<summary>Value Range([[SINGLE],[MULTIPLE]])
        ///Description Single/Multiple bet.</summary>
        [DataMember(Name = "type")]  
        public string Type {get; set;} 

        ///<summary>List of outcome ids. One list of outcomeIds per selection in a combination bet (or row in a pick bet). Strings list.
        ///Value Range([[Factor1///Corners///2],[Factor1///Corners///3]])
        ///Description the id is composed of path in OfferingTree offering.
        ///Remarks Size of betOdds need to match the size of number of bets to be placed.
        ///	Assume one offerId and stake per bet.
        ///Example
        ///Sample response JSON
        ///Note: some strings had to be split into multiple lines in the documentation, but is valid on a single line.
        ///{
        ///    “type”: “SINGLE”,
        ///    “outcomeIds”: [
        ///        [
        ///                "Factor1/WinLeg/DrawNoBet",
        ///                "Factor1/WinLeg/Home",
        ///                "Factor1/Draw/DrawNoBet"
        ///        ]
        ///    ],
        ///    “odds”: [
        ///        264
        ///    ],
        ///    “eachWayPlaceLimit”: [ 6 ]
        ///    “betsPattern”: “01”,
        ///    “stakes”: [
        ///        10000
        ///   ],
        ///    “payloads”: [ “sportbooknodebase” ],
        ///    “notificationTypes”: “onbehalf”,
        ///    “rewardId” : 11025,
        ///    “allowOddsChange”: true,
        ///    “voucherCode”: “DEBT_1229”</summary>
        [DataMember(Name = "outcomeIds")]  
        public string[][] OutcomeIds {get; set;} 

        ///<summary>Odds in decimal format [0:10000].
        ///CLIENT-FIRST: Optional. Both these following conditions are to be met:
        ///a) betOdds are set when the customer has accepted bet while offers were changing un LTF.
        ///b) In CF block, this element will be ignored.
        ///Size of betOdds needs to match the size of number of offers. CF:</summary>
        [DataMember(Name = "odds")]  
        public long[] Odds {get; set;} 

        ///<summary>Optional, if not set explicitly, Inetbet default is used or null if not exist.
        ///Value Range([[01],[0101]])
        ///Description BETS_PATTERN.</summary>
        [DataMember(Name = "betsPattern")]  
        public string BetsPattern {get; set;} 

        ///<summary>List of stakes (Amount of money to be placed/bet) in smallest unit e.g.cents. List size should be the same as the amount of combinations in the combination bet. Use 0 value for zero stakes if not available when allowOddsChange is “true” and refStakes is not empty.</summary>
        [DataMember(Name = "stakes")]  
        public long[] Stakes {get; set;} 

        ///<summary>Optional List of payloads. Payload information is given to the proxy when granting a bet.</summary>
        [DataMember(Name = "payloads")]  
        public string[] Payloads {get; set;} 

        ///<summary>Optional List of notification types.</summary>
        [DataMember(Name = "notificationTypes")]  
        public string[] NotificationTypes {get; set;} 

        ///<summary>Value Range([[true],[false]])
        ///Description
        ///If TRUE, bets can be matched if price is higher than or equal to the supplied price (BetOfferId/Odds).
        ///If FALSE, bet will only be accepted if at least one price matched supplied id.
        ///Accepting Bets whose odds are different from requested ones.</summary>
        [DataMember(Name = "allowOddsChange")]  
        public string AllowOddsChange {get; set;} 

        ///<summary>Optional if 'validRewardsRequest' is sent: Specify reward fto bind bet to. Reward will not be consumed if bet is: NotMatchingReward or NonCompensatedBetError
        ///Using the reward id of a group reward will result in a normal bet with the group reward being consumed.</summary>
        [System.ObsoleteAttribute]
        [DataMember(Name = "rewardId")]  
        public int RewardId {get; set;} 

        ///<summary>Optional if 'validRewardsRequest' is sent: Specify 'Group Reward' to bind bet to.
        ///Same logic as rewardId but will require the 'validRewardsRequest'.</summary>
        [System.ObsoleteAttribute]
        [DataMember(Name = "groupRewardId")]  
        public int GroupRewardId {get; set;} 

        ///<summary>Optional if 'validRewardsRequest' is sent: the reward type that the customer wishes the bets to be consumed by e.g FreeBetBonus - if there is also a reward id then this should not be supplied.</summary>
        [System.ObsoleteAttribute]
        [DataMember(Name = "rewardType")]  
        public string RewardType {get; set;} 

        ///<summary>Optional Bet place limit for each way bet, Range[2,6] if null or 0 loaded from configuration.</summary>
        [DataMember(Name = "eachWayPlaceLimit")]  
        public int[] EachWayPlaceLimit {get; set;} 

        ///<summary>Eachway flags for KP combination bets.</summary>
        [DataMember(Name = "eachWay")]  
        public bool[] EachWay {get; set;} 

        ///<summary>Eachway fraction for KP combination bets.</summary>
        [DataMember(Name = "eachWayFraction")]  
        public int[] EachWayFraction {get; set;} 

        ///<summary>Used internally.</summary>
        [DataMember(Name = "selection")]  
        public long[][][] Selection {get; set;} 

        ///<summary>Optional. Unique identifier use to tie couponDetails and couponId in response.</summary>
        [DataMember(Name = "callId")]  
        public string CallId {get; set;} 

        ///<summary>A percentage value to boost the profit coupon.
        ///Range[0:50]</summary>
        [DataMember(Name = "profitBoostPercentage")]  
        public int ProfitBoostPercentage {get; set;} 

        /// <summary>
        /// Flag asking that the whole stake be sent to PBA. A missing member deserializes as false.
        /// </summary>
        [DataMember(Name = "wholeStakeSentToPBA")]  
        public bool WholeStakeSentToPBA {get; set;} 

        ///<summary>Optional if 'validRewardsRequest' is sent: List of rewards to be consumed from customer's available reward list.
        ///When bet is matched the stake is reduced (configurable) and the original stake is split evenly (remainder first)
        ///among all rewards to be consumed. Each reward may be supplied only once regardless of it is single or
        ///correlated. Reward supplied multiple times will cause the bet to be rejected with customerErrorCode
        ///'10012'.
        ///When reward is consumed each row of the coupon will have the full original stake. If the configuration
        ///option 'split-payout-by-bet-amount' is true the payout amount will be proportional to original stake.</summary>
        [DataMember(Name = "couponRewards")]  
        public CouponReward[] CouponRewards {get; set;} 
      
    }
}
