// Stand-in for the identity servers' permission checks in the backend replacement: each user may
// have restrictions on a permission (named by its corrective action, e.g. PlaySportsbook), each with
// a short reason code, an explanation and the corrective actions that lift it. A permission is
// held, and carried in the JWS as "DKP-<action>": true, while no restriction on it stands. A
// restriction whose actions are all done stands no more (the SMS phone check, "strongauth", is done
// once the user's phone is verified).
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        public class PermissionRestriction
        {
            public string ShortReasonCode;
            public string Header;
            public string Details;
            public string[] ActionCodes = new string[0];
        }

        /// <summary>The permissions the JWS carries, by corrective action name.</summary>
        public static readonly string[] KnownPermissions = { "PlaySportsbook", "ViewOdds", "PlayCasino", "DemoCasino", "PlayFreePools" };

        /// <summary>Restrictions by username and corrective action name.</summary>
        public Dictionary<(string Username, string CorrectiveAction), List<PermissionRestriction>> PermissionRestrictions { get; } =
            new Dictionary<(string, string), List<PermissionRestriction>>
            {
                [("newplayer", "PlaySportsbook")] = new List<PermissionRestriction> { new PermissionRestriction { ShortReasonCode = "StrongAuthRequired", ActionCodes = new[] { "strongauth" } } },
            };

        /// <summary>Where a user can register in person.</summary>
        public List<(string Name, string AddressLineOne, string AddressLineTwo)> OnPremLocations { get; } =
            new List<(string, string, string)> { ("Meadowlands Sportsbook", "1 Racetrack Drive", "East Rutherford, NJ 07073") };

        [Routes]
        private void VerificationRoutes()
        {
            Map("GET", "/users/v1/permissions/(?<action>[^/]+)/restrictions", req =>
            {
                var user = SessionUser(req);
                if (user == null)
                    return IdentityError(401, "NotLoggedIn", "no session");
                return BackendResponse.Ok(new
                {
                    restrictions = StandingRestrictions(user, req["action"]).Select(r => new
                    {
                        shortReasonCode = r.ShortReasonCode,
                        explanation = new { header = r.Header, details = r.Details },
                        correctiveActions = r.ActionCodes.Select(code => new { correctiveActionCode = code }),
                    }),
                });
            });
            Map("GET", "/users/v1/onpremregistrations", req => BackendResponse.Ok(new
            {
                subHeader = "Visit one of our locations to finish your registration",
                onPremLocations = OnPremLocations.Select(l => new { name = l.Name, addressLineOne = l.AddressLineOne, addressLineTwo = l.AddressLineTwo }),
            }));
        }

        private IEnumerable<PermissionRestriction> StandingRestrictions(IdentityUser user, string correctiveAction)
        {
            if (!PermissionRestrictions.TryGetValue((user.Username, correctiveAction), out var restrictions))
                return Enumerable.Empty<PermissionRestriction>();
            return restrictions.Where(r => r.ActionCodes.Length == 0 || !r.ActionCodes.All(code => code == "strongauth" && user.PhoneVerified)).ToList();
        }

        private void AddPermissionClaims(IdentityUser user, Dictionary<string, object> claims)
        {
            foreach (var permission in KnownPermissions)
                claims["DKP-" + permission] = !StandingRestrictions(user, permission).Any();
        }
    }
}
