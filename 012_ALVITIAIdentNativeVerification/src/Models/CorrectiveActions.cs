/*
 * Turns a corrective-actions response in either of two contract shapes into lists and sets of
 * codes, which the app then reads through boolean properties and explanation getters. Each
 * constructor stores the tracker, converts the response to the old shape, and walks every reason
 * once. Every code or explanation it accepts is also reported through TrackEvent, so the tracker
 * has to be assigned before the handler runs. Known action codes are recorded as they are. Unknown
 * ones are kept only when explanation text comes with them. Short reason codes are accepted only
 * from a fixed list, and the explanations for some of them are stored for later lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Ident.Native.Verification.Misc;
using ALVITIA.Ident.Native.Verification.Contracts;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Ident.Native.Verification.Models
{
    public class CorrectiveActions
    {
        /// <summary>
        /// Known action codes in arrival order. This is a List, so a code that appears in several
        /// reasons is stored once per occurrence.
        /// </summary>
        private List<string> _actionCodes = new List<string>();
        /// <summary>
        /// Unknown action codes that arrived with explanation details on a reason that carried
        /// action codes.
        /// </summary>
        private List<string> _unknownActionCodes = new List<string>();

        /// <summary>
        /// Action codes listed in _knownActionCodes; each Needs/Requires/Should property tests for
        /// one of them in _actionCodes.
        /// </summary>
        private const string _idVerifyAction = "id-verify";
        private const string _KBAVerifyAction = "kyc-adv-check";
        private const string _ssnAction = "provide-ssn";
        private const string _phoneNumberAction = "provide-phone-number";
        private const string _agreeToTermsAction = "agree-to-terms";
        private const string _geolocateAction = "geolocate";
        private const string _onPremRequiredAction = "on-prem-verify";
        private const string _phoneVerificationRequiredAction = "strongauth";
        private const string _collectOccupation = "collect-occupation";
        private const string _createGamingSession = "create-gaming-session";
        private const string _coolOffAckAction = "ack-cooloff-exp";
        private const string _reactivateAccountAction = "reactivate-account";
        private const string _reverificationKycAction = "re-verification-kyc";
        private const string _selectRgAttestationAction = "select-rg-attestation";

        /// <summary>
        /// Short reason codes listed in _knownShortReasonCodes; only these ever enter
        /// _shortReasonCodes.
        /// </summary>
        private const string _underAgeShortReasonCode = "DenySportsbookAge";
        private const string _betaFlagShortReasonCode = "SBBetaAccountFlag";
        private const string _duplicateUniquePersonShortReasonCode = "DuplicateUniquePersonFlag";
        private const string _underReviewShortReasonCode = "UnderReview";
        private const string _playFreePoolsShortReasonCode = "PlayFreePools";
        private const string _playFreePoolsGeolocateShortReasonCode = "PlayFreePoolsGeolocate";
        private const string _noGamingSessionShortReasonCode = "NoGamingSession";
        private const string _pokerPlayTimeExceededShortReasonCode = "PokerPlaytimeExceeded";
        private const string _denyPokerGeorestrictionShortReasonCode = "DenyPokerGeorestriction";
        private const string _pokerValidJurisdictionShortReasonCode = "PokerValidJurisdiction";
        private const string _coolOffAckNeededFlagShortReasonCode = "CoolOffAckNeededFlag";
        private const string _denyPlayPaidPoolsShortReasonCode = "DenyPlayPaidPoolsInvalidLocation";

        private bool _playFreePoolsGeolocate;
        /// <summary>
        /// Keyed by short reason code; the first reason carrying a code with explanation text
        /// keeps its entry.
        /// </summary>
        private Dictionary<string, RestrictionExplanation> _shortReasonCodeToExplanationMapping =
            new Dictionary<string, RestrictionExplanation>();

        /// <summary>
        /// Receives one event per accepted code or explanation while the response is being handled.
        /// </summary>
        private IXamarinTracker _xamarinTracker;

        /// <summary>
        /// List.Contains compares strings ordinally, so matching is case-sensitive, and a null code
        /// never matches.
        /// </summary>
        private List<string> _knownActionCodes = new List<string>{   _idVerifyAction,
                                                _ssnAction,
                                                _phoneNumberAction,
                                                _agreeToTermsAction,
                                                _geolocateAction,
                                                _onPremRequiredAction,
                                                _phoneVerificationRequiredAction,
                                                _KBAVerifyAction,
                                                _collectOccupation,
                                                _createGamingSession,
                                                _coolOffAckAction,
                                                _reactivateAccountAction,
                                                _reverificationKycAction,
                                                _selectRgAttestationAction };


        private List<string> _knownShortReasonCodes = new List<string>
        {
            _underAgeShortReasonCode,
            _betaFlagShortReasonCode,
            _duplicateUniquePersonShortReasonCode,
            _underReviewShortReasonCode,
            _playFreePoolsShortReasonCode,
            _playFreePoolsGeolocateShortReasonCode,
            _noGamingSessionShortReasonCode,
            _pokerPlayTimeExceededShortReasonCode,
            _coolOffAckNeededFlagShortReasonCode,
            _denyPokerGeorestrictionShortReasonCode,
            _pokerValidJurisdictionShortReasonCode,
            _denyPlayPaidPoolsShortReasonCode
        };

        /// <summary>
        /// A set, so identical explanation text from several reasons is stored only once.
        /// </summary>
        private HashSet<string> _unknownActionCodeExplanations = new HashSet<string>();
        private HashSet<string> _shortReasonCodes = new HashSet<string>();

        /// <summary>
        /// The tracker is assigned first because HandleCorrectiveActionsResponse calls TrackEvent.
        /// </summary>
        public CorrectiveActions(OldCorrectiveActionsResponse correctiveActionsResponse, IXamarinTracker xamarinTracker)
        {
            _xamarinTracker = xamarinTracker;
            HandleCorrectiveActionsResponse(correctiveActionsResponse);
        }

        public CorrectiveActions(CorrectiveActionsResponse correctiveActionsResponse, IXamarinTracker xamarinTracker)
        {
            _xamarinTracker = xamarinTracker;
            HandleCorrectiveActionsResponse(correctiveActionsResponse);
        }

        // With the introduction of ReasonCodes to the API's return contract we need to handle both this new structure, as well as IdV's already existing
        // structure to not break other consumers of the contract. IdV will consume both the new and existing structs until the transition is complete.
        private void HandleCorrectiveActionsResponse(Object response)
        {
            // Each new-format Restriction becomes a PermissionDenialReason. Null Restrictions
            // yields null Reasons, and null entries in ActionCodes become null strings. Any other
            // type, null included, falls to the discard arm and gives null.
            OldCorrectiveActionsResponse oldFormatResponse = response switch
            {
                OldCorrectiveActionsResponse res=> res,
                CorrectiveActionsResponse res=> new OldCorrectiveActionsResponse { Reasons = res.Restrictions?.Select(r =>
                    new PermissionDenialReason
                    {
                        ActionCodes = r.ActionCodes?.Select(ac => ac?.CorrectiveActionCode).ToList(),
                        ShortReasonCode = r.ShortReasonCode,
                        ExplanationDetails = r.Explanation?.Details,
                        ExplanationHeader = r.Explanation?.Header
                    }
                ).ToList() },
                _ => null
            };

            // A null or unsupported response, or one with no reason list, leaves every collection
            // empty, so every flag reads false.
            if (oldFormatResponse?.Reasons is null)
            {
                return;
            }

            foreach (PermissionDenialReason reason in oldFormatResponse.Reasons)
            {
                if (reason.ActionCodes?.Any() == true)
                {
                    // Codes are handled one at a time. Two unknown codes on one reason with a
                    // known short code add that short code to the set twice, which has no effect,
                    // and log two events.
                    foreach (string actionCode in reason.ActionCodes)
                    {
                        if (!_knownActionCodes.Contains(actionCode))
                        {
                            // This is a layer of redundancy; our known Short Reason Codes are also checked in the larger else if clause
                            if (reason.ShortReasonCode is string shortReasonCode && _knownShortReasonCodes.Contains(shortReasonCode))
                            {
                                // Along this path the short code is recorded but no explanation is
                                // stored in _shortReasonCodeToExplanationMapping.
                                _shortReasonCodes.Add(shortReasonCode);
                                TrackEvent(reason.ShortReasonCode, isShortReasonCode: true);
                            }
                            else if (reason.ExplanationDetails != null) // Only add this action if we recieve explanation text with the action code.
                            {
                                // Example: unknown codes ["a","b"] with details "X" store "X"
                                // once, add both "a" and "b" to _unknownActionCodes, and log two
                                // events.
                                _unknownActionCodeExplanations.Add(reason.ExplanationDetails);
                                _unknownActionCodes.Add(actionCode);
                                TrackEvent(actionCode, explanation: reason.ExplanationDetails, isUnknownActionCode: true);
                            }
                        }
                        else
                        {
                            // A known code is recorded whatever the reason's short code is, even
                            // when that short code is unknown or null.
                            _actionCodes.Add(actionCode);
                            TrackEvent(actionCode);

                            // This is the only place the flag is set. In the no-action-code
                            // branch, PlayFreePoolsGeolocate enters _shortReasonCodes but the flag
                            // stays false.
                            if (!_playFreePoolsGeolocate && reason.ShortReasonCode == _playFreePoolsGeolocateShortReasonCode)
                            {
                                _playFreePoolsGeolocate = true;
                                _shortReasonCodes.Add(reason.ShortReasonCode);
                                // The first non-blank explanation for a code wins, and its Header
                                // may be null.
                                if (!String.IsNullOrWhiteSpace(reason.ExplanationDetails) && !_shortReasonCodeToExplanationMapping.ContainsKey(reason.ShortReasonCode))
                                {
                                    _shortReasonCodeToExplanationMapping.Add(reason.ShortReasonCode, new RestrictionExplanation
                                    {
                                        Header = reason.ExplanationHeader,
                                        Details = reason.ExplanationDetails
                                    });
                                }
                            }
                        }
                    }
                }
                else
                {
                    // For a reason without action codes, a known short code is recorded and its
                    // explanation may be stored.
                    if (reason.ShortReasonCode != null && _knownShortReasonCodes.Contains(reason.ShortReasonCode))
                    {
                        _shortReasonCodes.Add(reason.ShortReasonCode);
                        if (!String.IsNullOrWhiteSpace(reason.ExplanationDetails) && !_shortReasonCodeToExplanationMapping.ContainsKey(reason.ShortReasonCode))
                        {
                            _shortReasonCodeToExplanationMapping.Add(reason.ShortReasonCode, new RestrictionExplanation
                            {
                                Header = reason.ExplanationHeader,
                                Details = reason.ExplanationDetails
                            });
                        }
                        TrackEvent(reason.ShortReasonCode, isShortReasonCode: true);
                    }
                    else if (reason.ExplanationDetails != null) // Only add this action if we recieve explanation text with the action code. This is just for our main app to dynamically display error view and track event.
                    {
                        _unknownActionCodeExplanations.Add(reason.ExplanationDetails);
                        // The event is logged under the fixed code "NoActionCode", and nothing is
                        // added to _unknownActionCodes.
                        TrackEvent("NoActionCode", reason.ExplanationDetails, isUnknownActionCode: true);
                    }
                }
            }
        }

        /// <summary>
        /// Sends one "CorrectiveAction" event with four properties. When no explanation is given,
        /// an empty string is sent.
        /// </summary>
        public void TrackEvent(string actionCode, string explanation = "", bool isUnknownActionCode = false, bool isShortReasonCode = false)
        {
            _xamarinTracker.TrackEvent("CorrectiveAction",
                    new Dictionary<string, object>
                    {
                        {"ActionCode", actionCode},
                        {"Explanation", explanation},
                        {"IsUnknownActionCode", isUnknownActionCode},
                        {"IsShortReasonCode", isShortReasonCode }
                    },
                    true);
        }

        /// <summary>
        /// Union drops duplicates and keeps first-seen order, with known codes first. Example:
        /// known ["geolocate","geolocate"] and unknown ["foo"] give "geolocate,foo"; if nothing was
        /// recorded, the result is an empty string.
        /// </summary>
        public string ActionsNeeded => String.Join(",", _actionCodes.Union(_unknownActionCodes));
        public bool RequiresPhoneVerification => _actionCodes.Contains(_phoneVerificationRequiredAction);

        public bool RequiresCollectOccupation => _actionCodes.Contains(_collectOccupation);

        public bool NeedsOnPremRegistration => _actionCodes.Contains(_onPremRequiredAction);

        public bool NeedsIdVerification => _actionCodes.Contains(_idVerifyAction);

        public bool NeedsAcknowledgeCoolOffExpiration => _actionCodes.Contains(_coolOffAckAction);

        public bool NeedsKBAVerification => _actionCodes.Contains(_KBAVerifyAction);

        public bool NeedsPhoneNumber => _actionCodes.Contains(_phoneNumberAction);

        public bool NeedsSocialSecurityNumber => _actionCodes.Contains(_ssnAction);

        public bool NeedsAgreeToTerms => _actionCodes.Contains(_agreeToTermsAction);

        public bool HasGeolocationIssue => _actionCodes.Contains(_geolocateAction);

        public bool ShouldReactivateAccount => _actionCodes.Contains(_reactivateAccountAction);

        public bool ShouldReverifyAccount => _actionCodes.Contains(_reverificationKycAction);

        public bool NeedsRgAttestation => _actionCodes.Contains(_selectRgAttestationAction);

        public bool IsUnderAge => _shortReasonCodes.Contains(_underAgeShortReasonCode);

        public bool NotInBeta => _shortReasonCodes.Contains(_betaFlagShortReasonCode);

        public bool DuplicateUniquePerson=> _shortReasonCodes.Contains(_duplicateUniquePersonShortReasonCode);

        /// <summary>
        /// Returns the constant code itself, not a flag showing whether it was received.
        /// </summary>
        public string DuplicateUniquePersonShortCode => _duplicateUniquePersonShortReasonCode;

        public bool AccountUnderReview => _shortReasonCodes.Contains(_underReviewShortReasonCode);

        public string AccountUnderReviewShortCode => _underReviewShortReasonCode;

        public bool PlayFreePoolsDenied => _shortReasonCodes.Contains(_playFreePoolsShortReasonCode);

        public bool DenyPlayPaidPools => _shortReasonCodes.Contains(_denyPlayPaidPoolsShortReasonCode);
        
        /// <summary>
        /// Reads the flag, not _shortReasonCodes, so it is true only when a known action code came
        /// with the PlayFreePoolsGeolocate reason.
        /// </summary>
        public bool PlayFreePoolsGeolocate => _playFreePoolsGeolocate;
        
        public bool CreateGamingSession => _actionCodes.Contains(_createGamingSession);

        public bool DisplayPokerPlayTimeExceededModal => _shortReasonCodes.Contains(_pokerPlayTimeExceededShortReasonCode);

        /// <summary>
        /// Returns null unless a stored explanation exists for this short code.
        /// </summary>
        public RestrictionExplanation GetPokerValidJurisdictionRestrictionExplanation()
        {
            if (_shortReasonCodeToExplanationMapping.ContainsKey(_pokerValidJurisdictionShortReasonCode))
            {
                return _shortReasonCodeToExplanationMapping[_pokerValidJurisdictionShortReasonCode];
            }
            return null;
        }

        /// <summary>
        /// Returns null unless a stored explanation exists; it is stored only when this code
        /// arrived with non-blank details.
        /// </summary>
        public RestrictionExplanation GetPlayFreePoolsGeolocateRestriction()
        {
            if (_shortReasonCodeToExplanationMapping.ContainsKey(_playFreePoolsGeolocateShortReasonCode))
            {
                return _shortReasonCodeToExplanationMapping[_playFreePoolsGeolocateShortReasonCode];
            }
            return null;
        }
        /// <summary>
        /// Same lookup as above, for DenyPlayPaidPoolsInvalidLocation.
        /// </summary>
        public RestrictionExplanation GetDenyPaidPoolsRstriction()
        {
            if (_shortReasonCodeToExplanationMapping.ContainsKey(_denyPlayPaidPoolsShortReasonCode))
            {
                return _shortReasonCodeToExplanationMapping[_denyPlayPaidPoolsShortReasonCode];
            }
            return null;
        }

        /// <summary>
        /// True whenever any explanation text was kept, including text from reasons that had no
        /// action code.
        /// </summary>
        public bool HasUnknownActionCode => _unknownActionCodeExplanations.Any();

        public bool HasShortReasonCode => _shortReasonCodes.Any();

        /// <summary>
        /// Returns the internal set itself, so a caller that changes it also changes
        /// HasUnknownActionCode.
        /// </summary>
        public HashSet<string> UnknownActionCodeExplanations => _unknownActionCodeExplanations;
    }
}
