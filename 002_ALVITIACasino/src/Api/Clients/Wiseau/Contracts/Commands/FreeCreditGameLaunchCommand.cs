/*
 * Cash launch command that also names a free-credit account to play from. Validation runs in
 * order: the base checks game, redirect and client key, then this checks the account id.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands
{
    public class FreeCreditGameLaunchCommand : CashGameLaunchCommand
    {
        /// <summary>
        /// Sent under the key PublicFreeCreditAccountId.
        /// </summary>
        [DataMember(Name = "PublicFreeCreditAccountId")]
        public Guid FreeCreditAccountGuid { get; set; }

        public FreeCreditGameLaunchCommand(Guid gameGuid, Uri redirectUri, string clientKey, bool isODREnabled, Guid freeCreditAccountGuid)
            : this(gameGuid, redirectUri, clientKey, isODREnabled, null, freeCreditAccountGuid, null)
        {
        }

        public FreeCreditGameLaunchCommand(Guid gameGuid, Uri redirectUri, string clientKey, bool isODREnabled, string version, Guid freeCreditAccountGuid, string gameAssetsVersion = null)
            : base(gameGuid, redirectUri, clientKey, isODREnabled, version, gameAssetsVersion)
        {
            // Guid.Empty counts as missing and throws ArgumentNullException, so the account id is
            // always non-empty once constructed.
            if (freeCreditAccountGuid == Guid.Empty)
                throw new ArgumentNullException(nameof(freeCreditAccountGuid));

            FreeCreditAccountGuid = freeCreditAccountGuid;
        }
    }
}
