using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Verification.Contracts;
using ALVITIA.Ident.Native.Verification.Models;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    public class CorrectiveActionsTests
    {
        internal class RecordingTracker : IXamarinTracker
        {
            public readonly List<IDictionary<string, object>> Events = new List<IDictionary<string, object>>();
            public void Initialize(string appId) { }
            public void TrackEvent(string eventName, IDictionary<string, object> properties = null, bool shouldIncludeGCHProps = false) => Events.Add(properties);
            public void TrackCustomTapEvent(View sender, IDictionary<string, object> properties) { }
            public void TrackCustomTapEventWithoutView(IDictionary<string, object> properties) { }
            public Task TrackEventWithPing(string eventName, IDictionary<string, object> properties = null) => Task.CompletedTask;
            public void TrackException(Exception e, IDictionary<string, object> properties = null, string member = null) { }
            public void AddTrackingBehaviors() { }
        }

        [Fact]
        public void RestrictionReplyTurnsIntoActionFlagsReasonsAndUnknownExplanations()
        {
            var reply = JsonConvert.DeserializeObject<CorrectiveActionsResponse>(@"{""restrictions"":[
                {""shortReasonCode"":""PlayFreePoolsGeolocate"",""explanation"":{""header"":""Where are you?"",""details"":""Share your location""},
                 ""correctiveActions"":[{""correctiveActionCode"":""geolocate""},{""correctiveActionCode"":""provide-ssn""}]},
                {""shortReasonCode"":""DenySportsbookAge"",""correctiveActions"":[]},
                {""shortReasonCode"":""Other"",""explanation"":{""details"":""Call us""},""correctiveActions"":[{""correctiveActionCode"":""call-support""}]}]}");
            var tracker = new RecordingTracker();

            var actions = new CorrectiveActions(reply, tracker);

            Assert.True(actions.HasGeolocationIssue);
            Assert.True(actions.NeedsSocialSecurityNumber);
            Assert.False(actions.NeedsIdVerification);
            Assert.True(actions.PlayFreePoolsGeolocate);
            Assert.Equal("Share your location", actions.GetPlayFreePoolsGeolocateRestriction().Details);
            Assert.True(actions.IsUnderAge);
            Assert.True(actions.HasUnknownActionCode);
            Assert.Contains("Call us", actions.UnknownActionCodeExplanations);
            Assert.Equal("geolocate,provide-ssn,call-support", actions.ActionsNeeded);
            Assert.Equal(4, tracker.Events.Count);
        }

        [Fact]
        public void OldReplyShapeGivesTheSameFlagsAndAnEmptyReplyGivesNone()
        {
            var old = JsonConvert.DeserializeObject<OldCorrectiveActionsResponse>(
                @"{""reasons"":[{""actionCodes"":[""strongauth"",""agree-to-terms""],""shortReasonCode"":""x""}]}");

            var actions = new CorrectiveActions(old, new RecordingTracker());
            Assert.True(actions.RequiresPhoneVerification);
            Assert.True(actions.NeedsAgreeToTerms);
            Assert.False(actions.HasShortReasonCode);

            var none = new CorrectiveActions(new CorrectiveActionsResponse(), new RecordingTracker());
            Assert.Equal("", none.ActionsNeeded);
            Assert.False(none.HasGeolocationIssue);
        }
    }
}
