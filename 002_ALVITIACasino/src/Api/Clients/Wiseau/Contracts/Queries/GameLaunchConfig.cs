/*
 * Contract of seven string settings (game, language, ccy, version, interface, token, mode), each
 * bound by DataMember to a lower-case wire name; no value is checked or parsed here.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    public class GameLaunchConfig
    {
        [DataMember(Name = "game")]
        public string Game { get; set; }

        [DataMember(Name = "language")]
        public string Language { get; set; }

        [DataMember(Name = "ccy")]
        public string Ccy { get; set; }

        [DataMember(Name = "version")]
        public string Version { get; set; }

        [DataMember(Name = "interface")]
        public string Interface { get; set; }

        [DataMember(Name = "token")]
        public string Token { get; set; }

        [DataMember(Name = "mode")]
        public string Mode { get; set; }
    }
}
