using System;
namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// Additional data model required to send Tracking events. Not all the fields are required for every event, 
    /// a specific data set is required depending on the use case.  
    /// 
    /// </summary>
    public class AdditionalBetslipTrackingData
    {
        /// <summary>
        /// Each event reads only the fields it needs, so unused fields keep their defaults of null,
        /// false or zero.
        /// </summary>
        public String OutcomeSelectionId { get; set; }
        public String BetAttemptId { get; set; }

        /// <summary>
        /// Flag that specifies whether a selection was live or not
        /// </summary>
        public Boolean? IsLive { get; set; }

        /// <summary>
        /// Flag that specifies whether a selection is SGP or not
        /// </summary>
        public Boolean? IsSGP { get; set;  }

        /// <summary>
        /// Specifies whereabouts of the application the user is on.
        /// Specified using a unique identifier for each body of application content e.g. kambi, hippodrome
        /// Not collected if not required
        /// </summary>
        public String PageId { get; set; }

        /// <summary>
        /// Specifies content_id in Tracking event, the field is null by default with FF off. 
        /// When FF is on, the value is provided by f-e component
        /// </summary>
        public int? MappedComponentId { get; set; }
        public String CategoryName { get; set; }
        public String SubcategoryName { get; set; }
        public String ContentCardKey { get; set; }
        public String PrePackId { get; set; }
        public String WidgetKey { get; set; }
        public String ZoneKey { get; set; }
        public String SocialShareId { get; set; }
        public String BonusOfferId { get; set; }
        public Boolean IsStrapline { get; set; }
        public Boolean IsOfferCard { get; set; }
        public String WidgetSelectionPage { get; set; }
        public String OriginPage { get; set; }
        public String WaitingBetId { get; set; }
        public String AttemptType { get; set; }
        public int OutcomeCount { get; set; }
        /// <summary>
        /// The submitted amount is nullable but the accepted amount is not, so a bet with nothing
        /// accepted reports 0.
        /// </summary>
        public Decimal? WagerAmountSubmitted { get; set; }
        public Decimal WagerAmountAccepted { get; set; }
        public int SuggestedValueTapCount { get; set; }
        public Boolean SuggestedValueTapsOnly { get; set; }
        public Boolean IsSuccessful { get; set; }
        /// <summary>
        /// The two delays are plain doubles, and their unit is set by whoever fills them in.
        /// </summary>
        public double PlacementDelayTotal { get; set;  }
        public double MarketDelay { get; set; }
        public String ErrorType { get; set; }
        public String ErrorDetail { get; set; }
        public Boolean IsNegotiation { get; set; }
        public Boolean IsReoffer { get; set; }
        /// <summary>
        /// Each count sits beside its flag, so keep the two in step, for example IsReoffer true
        /// with ReofferCount 2.
        /// </summary>
        public int ReofferCount { get; set; }
        public Boolean IsOddsChange { get; set; }
        public int OddsChangeCount { get; set; }
        public Boolean IsLineChange { get; set; }
        public int LineChangeCount { get; set; }
        public Boolean IsSuspension { get; set; }
        public Boolean IsSentToReview { get; set; }
        public Boolean IsFromEarlierSession { get; set; }
        public String BetId { get; set; }
    }
}
