using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// Outcome of a coupon request. Status 0 means success. CouponId is 0 when the coupon was
    /// rejected, and in that case the error arrays and CustomerErrorCode explain why. A missing
    /// Status member also deserializes as 0, so it cannot be taken alone as proof of success.
    /// </summary>
    [DataContract]
    public class ResponseCoupon
    {
        ///<summary>this status code indicates the outcome of the requested bet.
        ///Value Range([0:99999])
        ///Description
        ///0 is BET_SUCCESS
        ///1 is BET_ERRCODE_UNDEFINED
        ///9001 is BET_ERROR_OUTCOME_UNDEFINED
        ///9002 is BET_ERROR_OUTCOME_UNKNOWN
        ///9003 is BET_ERROR_OUTCOME_OUTRIGHT_WITH_COMBINATION_TYPE
        ///9004 is BET_ERROR_OUTCOME_LOSS/WIN_WITH_SWINGING_MARKET
        ///9005 is BET_ERROR_OUTCOME_OFFER_CHANGE_ODDS
        ///9006 is BET_ERROR_OUTCOME_OFFER_CHANGE_ODDS_RELATED
        ///9007 is BET_ERROR_OUTCOME_OFFER_CHANGE_ODDS_INDEPENDENT
        ///9008 is BET_ERROR_OUTCOME_SAME_OFFER
        ///9009 is BET_ERROR_OUTCOME_PAKO_OFFER_EXPIRED
        ///9010 is BET_ERROR_OUTCOME_EVENT_STARTED
        ///9011 is BET_ERROR_OUTCOME_MARKET_SUSPENDED
        ///9012 is BET_ERROR_OUTCOME_GIVEN
        ///9013 is BET_ERROR_OUTCOME_CASHED
        ///9014 is BET_ERROR_OUTCOME_VOID
        ///9015 is BET_ERROR_OUTCOME_WON
        ///9016 is BET_ERROR_OUTCOME_LOST
        ///9017 is BET_ERROR_OUTCOME_MULTIPOSITION_WITHOUT_MASK
        ///9018 is BET_ERROR_OUTCOME_BLOCK_MAX_NUMBER_SELECTIONS
        ///9019 is BET_ERROR_OUTCOME_EVENT_WITH_HEAT_REDUCTION
        ///9020 is BET_ERROR_OUTCOME_ELIMINATION_REFERENCE
        ///9021 is BET_ERROR_OUTCOME_NOT_ALLOWED
        ///9022 is BET_ERROR_OUTCOME_TERM_MISSING
        ///9023 is BET_ERROR_OUTCOME_PARTICIPANT_MISSING
        ///9024 is BET_ERROR_OUTCOME_PARTICIPANT_NOT_FOUND
        ///9025 is BET_ERROR_OUTCOME_PARTICIPANT_HEAT_REDUCTION_INVALID
        ///9026 is BET_ERROR_OUTCOME_PARTICIPANT_SCRATCHED
        ///9027 is BET_ERROR_OUTCOME_PARTICIPANT_NON_RUNNER
        ///9028 is BET_ERROR_OUTCOME_PARTICIPANT_MAX_LIMIT_EXCEEDED
        ///9029 is BET_ERROR_OUTCOME_PARTICIPANT_DUPLICATE
        ///9030 is BET_ERROR_OUTCOME_ONLY_FOR_ERUROPEAN_USER
        ///9031 is BET_ERROR_OUTCOME_BOG_NOT_IN_CRITERION_WHITELIST
        ///9032 is BET_ERROR_OUTCOME_PARTICIPANT_VIRTUAL_FLAG_CHANGED
        ///9033 is BET_ERROR_OUTCOME_AGGREGATED_OFFER
        ///9034 is BET_ERROR_OUTCOME_SGM_EXTREMEPRICE
        ///9035 is BET_ERROR_OUTCOME_SGM_THRESHOLD
        ///9036 is BET_ERROR_OUTCOME_ORIGINATED_TO_STALE_OFFER
        ///9037 is BET_ERROR_OUTCOME_BTIPROFITBOOST_IN_SGM
        ///9038 is BET_ERROR_OUTCOME_NOT_UNIQUE_TERM
        ///9039 is BET_ERROR_OUTCOME_PARTICIPANT_IDENTITY
        ///9040 is BET_ERROR_OUTCOME_CONTAINS_PARTICIPANT_IDENTITY
        ///9041 is BET_ERROR_OUTCOME_CONTAINS_LINE
        ///9042 is BET_ERROR_OUTCOME_CANCELLED_MARKET
        ///9043 is BET_ERROR_OUTCOME_EVENT_IS_FINAL
        ///9044 is BET_ERROR_OUTCOME_TP_HYBRID_OR_TP_TOTALS_IN_ONE_BET
        ///9045 is BET_ERROR_OUTCOME_RELATED_WITH_ELIMINATION_REFERENCE
        ///9060 is BET_ERROR_OUTCOME_UNDEFINED_HR
        ///9100 is BET_ERROR_OFFER_UNDEFINED
        ///9101 is BET_ERROR_OFFER_MISSING
        ///9102 is BET_ERROR_OFFER_DIFFERENT_SELECTIONS
        ///9103 is BET_ERROR_OFFER_MINIMAL_THREE_SELECTIONS
        ///9105 is BET_ERROR_OFFER_UNIQUE_EVENT
        ///9110 is BET_ERROR_OFFER_CLIENT_SETTINGS_ODDS
        ///9201 is BET_ERROR_CONTRADICTING_UNDEFINED
        ///9202 is BET_ERROR_CONTRADICTING_OUTCOMES
        ///9203 is BET_ERROR_CONTRADICTING_DIFFERENT_BANKER_SETS
        ///9501 is BET_ERROR_SYSTEM_UNDEFINED
        ///9502 is BET_ERROR_SYSTEM_NOT_ALLOWED
        ///9503 is BET_ERROR_SYSTEM_ONLY_WITH_HEAT_REDUCTION
        ///9504 is BET_ERROR_SYSTEM_PARAMETER_MISSING
        ///9505 is BET_ERROR_SYSTEM_BETSPATTERN_CONFIG
        ///9506 is BET_ERROR_SYSTEM_BETSPATTERN_NOT_SUPPORTED
        ///9507 is BET_ERROR_SYSTEM_NOT_ENOUGH_SELECTIONS
        ///9508 is BET_ERROR_SYSTEM_TOTAL_STAKE
        ///9509 is BET_ERROR_SYSTEM_NOT_VALID_NO_OF_ALT_BETS
        ///9510 is BET_ERROR_SYSTEM_PARAMETER_NOT_MATCHING
        ///9511 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_LENGTH
        ///9512 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_CENTRAL_VALUE
        ///9513 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_CENTRAL_MASK
        ///9514 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_SMALLER_MASK_THAN_CENTRAL
        ///9515 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_MASK_WITH_DIFFERENT_LEGS
        ///9516 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_MASK_NOT_USED
        ///9517 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_DUPLICATION
        ///9518 is BET_ERROR_SYSTEM_PERMS_NOT_ALLOWED_WHEN_SELECTION_ONLY_IN_ONE_SECTION
        ///90007 is BET_ERROR_GENERAL_CUSTOMER_UPSTREAM_INTERNAL_ERROR
        ///90045 is BET_ERROR_GENERAL_CUSTOMER_UPSTREAM_BUSY
        ///99999 is BET_ERROR_INTERNAL
        ///10008 is BET_ERROR_GENERAL_NO_WAGER_LIMITS</summary>
        [DataMember(Name = "status")]  
        public int Status {get; set;} 

        ///<summary>Identifies if coupon is created.
        ///0 if coupon is rejected.
        ///</summary>
        [DataMember(Name = "couponId")]  
        public long CouponId {get; set;} 

        ///<summary>Path to booked coupon.</summary>
        [DataMember(Name = "couponUri")]  
        public string CouponUri {get; set;} 

        ///<summary>Time to wait before accepting the bet. Value is in seconds.</summary>
        [DataMember(Name = "delayBeforeAcceptingBet")]  
        public int DelayBeforeAcceptingBet {get; set;} 

        ///<summary>Original request coupon</summary>
        [DataMember(Name = "requestCoupon")]  
        public RequestCoupon RequestCoupon {get; set;} 

        ///<summary>Validation errors in the general request.</summary>
        [DataMember(Name = "generalErrors")]  
        public ValidationError[] GeneralErrors {get; set;} 

        ///<summary>Validation errors on bet variant level.</summary>
        [DataMember(Name = "betErrors")]  
        public BetValidationError[] BetErrors {get; set;} 

        ///<summary>Validation errors on Outcome level.</summary>
        [DataMember(Name = "outcomeErrors")]  
        public OutcomeValidationError[] OutcomeErrors {get; set;} 

        ///<summary>The same as in response on validateCoupon request.
        ///List of suggestion actions, which could be performed. Location of the suggestions is provided.
        ///Botst outcomeId and eventId could be provided. Only one of them is used for the clients.
        ///E.g. there were some events, which are not active (turned off in ticker).
        ///eventId would provide the information, which events is failed.</summary>
        [DataMember(Name = "pbaOptions")]  
        public PbaOption[] PbaOptions {get; set;} 

        ///<summary>Detailed bet information is only included when validateOnly=false. The history service is auto configured and could be disabled on system level.</summary>
        [DataMember(Name = "historyCoupon")]  
        public HistoryCoupon HistoryCoupon {get; set;} 

        ///<summary>Receipt coupon</summary>
        [DataMember(Name = "receipt")]  
        public ReceiptCoupon Receipt {get; set;} 

        ///<summary>Optional, if bet is rejected: Status code of when backend systems, usually Kambi, reject a bet.</summary>
        [DataMember(Name = "customerErrorCode")]  
        public string CustomerErrorCode {get; set;} 
    
    }
}
