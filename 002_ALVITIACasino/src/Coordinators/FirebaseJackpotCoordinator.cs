/*
 * Signs a Firebase jackpot module in using the JWT held in FbJWT. ReinitializeAndAuthenticateAsync
 * tags the module with a flow id, decodes the token's "claims" claim into a DeserializedFbJwt,
 * reinitializes the module with it and then signs in with the raw token, so FbJWT must be set
 * before the call. Failures are sent to the tracker, not thrown.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Casino.Services;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using Newtonsoft.Json;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Collections.Generic;

namespace ALVITIA.Casino.Coordinators
{
    public class FirebaseJackpotCoordinator : IFirebaseJackpotCoordinator
    {
        readonly IFirebaseJackpotModule _firebaseJackpotModule;
        readonly IXamarinTracker _xamarinTracker;
        public string FbJWT { get; set; }
        public string LobbyMatchedGamesFbPath { get; set; }

        public FirebaseJackpotCoordinator(IFirebaseJackpotModule firebaseJackpotModule, IXamarinTracker xamarinTracker)
        {
            _firebaseJackpotModule = firebaseJackpotModule ?? throw new ArgumentNullException(nameof(firebaseJackpotModule));
            _xamarinTracker = xamarinTracker ?? throw new ArgumentNullException(nameof(xamarinTracker));
        }

        public async Task ReinitializeAndAuthenticateAsync(string flowId)
        {
            try
            {
                _firebaseJackpotModule.EventTrackingId = flowId;
                // When decoding fails, a tracking event is sent and null is what reaches
                // ReInitialize.
                var deserializedToken = DecodeFbJwt(FbJWT);
                _firebaseJackpotModule.ReInitialize(deserializedToken, _xamarinTracker, EventTrackingService.CasinoEventTrackingKeys.FirebaseJackpotEvent.ToString());
                // The raw token, not the decoded claims, is used for sign-in.
                await _firebaseJackpotModule.SignInWithCustomTokenAsync(FbJWT);
            }
            catch (Exception e)
            {
                // Any exception ends here with the flow id attached, so the returned task
                // completes normally and callers cannot tell that authentication failed.
                _xamarinTracker.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.FirebaseJackpotEvent.ToString(), new Dictionary<string, object>
                {
                    {"Exception", e.Message },
                    {"StackTrace", e.StackTrace },
                    {"Method", "ReinitializeAndAuthenticateAsync" },
                    {"FirebaseJackpotFlowId", flowId }
                }, false);
            }
        }

        DeserializedFbJwt DecodeFbJwt(string token)
        {
            try
            {
                var handler = new JwtSecurityTokenHandler();
                // ReadToken only parses the token; it does not check its signature or expiry.
                var decodedJwt = (JwtSecurityToken)handler.ReadToken(token);
                // The "claims" claim holds JSON text; First throws when no such claim exists, and
                // that exception is caught below.
                return JsonConvert.DeserializeObject<DeserializedFbJwt>(decodedJwt.Claims.First(claim => claim.Type == "claims").Value);
            }
            catch (Exception e)
            {
                _xamarinTracker.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.FirebaseJackpotEvent.ToString(), new Dictionary<string, object>
                {
                    {"Exception", e.Message },
                    {"StackTrace", e.StackTrace },
                    {"Method", "DecodeFbJwt" }
                }, false);
                return null;
            }
        }

        public void Reset()
        {
            _firebaseJackpotModule.Reset();
        }
    }
}
