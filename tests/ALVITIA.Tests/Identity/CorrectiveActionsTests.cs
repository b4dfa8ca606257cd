using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Verification.Contracts;
using ALVITIA.Ident.Native.Verification.Models;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    /// <summary>
    /// The restriction replies read as the gaming app's fix permission flow reads them, with the
    /// app's own tracker.
    /// </summary>
    public class CorrectiveActionsTests : IDisposable
    {
        private readonly GamingAppOnBackend _app = new GamingAppOnBackend();
        private IXamarinTracker Tracker => _app.Get<IXamarinTracker>();

        public void Dispose() => _app.Dispose();

        [Fact]
        public void RestrictionReplyTurnsIntoActionFlagsReasonsAndUnknownExplanations()
        {
            var reply = JsonConvert.DeserializeObject<CorrectiveActionsResponse>(@"{""restrictions"":[
                {""shortReasonCode"":""PlayFreePoolsGeolocate"",""explanation"":{""header"":""Where are you?"",""details"":""Share your location""},
                 ""correctiveActions"":[{""correctiveActionCode"":""geolocate""},{""correctiveActionCode"":""provide-ssn""}]},
                {""shortReasonCode"":""DenySportsbookAge"",""correctiveActions"":[]},
                {""shortReasonCode"":""Other"",""explanation"":{""details"":""Call us""},""correctiveActions"":[{""correctiveActionCode"":""call-support""}]}]}");
            var actions = new CorrectiveActions(reply, Tracker);

            Assert.True(actions.HasGeolocationIssue);
            Assert.True(actions.NeedsSocialSecurityNumber);
            Assert.False(actions.NeedsIdVerification);
            Assert.True(actions.PlayFreePoolsGeolocate);
            Assert.Equal("Share your location", actions.GetPlayFreePoolsGeolocateRestriction().Details);
            Assert.True(actions.IsUnderAge);
            Assert.True(actions.HasUnknownActionCode);
            Assert.Contains("Call us", actions.UnknownActionCodeExplanations);
            Assert.Equal("geolocate,provide-ssn,call-support", actions.ActionsNeeded);
        }

        [Fact]
        public void AReasonCodeNamedTwiceWithExplanationsStillReadsTheReply()
        {
            var reply = JsonConvert.DeserializeObject<CorrectiveActionsResponse>(@"{""restrictions"":[
                {""shortReasonCode"":""PokerValidJurisdiction"",""explanation"":{""details"":""Play poker in NJ""},""correctiveActions"":[]},
                {""shortReasonCode"":""PokerValidJurisdiction"",""explanation"":{""details"":""Play poker in PA""},""correctiveActions"":[]}]}");
            var actions = new CorrectiveActions(reply, Tracker);

            Assert.Equal("Play poker in NJ", actions.GetPokerValidJurisdictionRestrictionExplanation().Details);
        }

        [Fact]
        public void OldReplyShapeGivesTheSameFlagsAndAnEmptyReplyGivesNone()
        {
            var old = JsonConvert.DeserializeObject<OldCorrectiveActionsResponse>(
                @"{""reasons"":[{""actionCodes"":[""strongauth"",""agree-to-terms""],""shortReasonCode"":""x""}]}");

            var actions = new CorrectiveActions(old, Tracker);
            Assert.True(actions.RequiresPhoneVerification);
            Assert.True(actions.NeedsAgreeToTerms);
            Assert.False(actions.HasShortReasonCode);

            var none = new CorrectiveActions(new CorrectiveActionsResponse(), Tracker);
            Assert.Equal("", none.ActionsNeeded);
            Assert.False(none.HasGeolocationIssue);
        }
    }
}
