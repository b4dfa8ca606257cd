/*
 * Envelope whose only member is the UserSettings object under the userSettings key.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie.Contracts
{
    [DataContract]
    public class UserSettingsResponse
    {
        [DataMember(Name = "userSettings")]
        public UserSettings UserSettings { get; set; }

    }
}
