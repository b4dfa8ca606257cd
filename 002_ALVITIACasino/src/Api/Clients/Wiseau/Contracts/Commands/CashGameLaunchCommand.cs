/*
 * Launch command for real-money play: freeplay is always false, a client key is required, and
 * version and asset version are optional.
 */
using System;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands
{
    public class CashGameLaunchCommand : GameLaunchCommand
    {
        public override bool IsDemonstration => false;

        public CashGameLaunchCommand(Guid gameGuid, Uri redirectUri, string clientKey, bool isODREnabled)
            : this(gameGuid, redirectUri, clientKey, isODREnabled, null, null)
        {
        }

        public CashGameLaunchCommand(Guid gameGuid, Uri redirectUri, string clientKey, bool isODREnabled, string version, string gameAssetsVersion = null)
            : base(gameGuid, redirectUri, isODREnabled, version, gameAssetsVersion)
        {
            // A null, empty or whitespace-only key throws before anything is stored, so ClientKey
            // is never blank on a constructed command.
            if (string.IsNullOrWhiteSpace(clientKey))
                throw new ArgumentNullException(nameof(clientKey));

            ClientKey = clientKey;
        }
    }
}
