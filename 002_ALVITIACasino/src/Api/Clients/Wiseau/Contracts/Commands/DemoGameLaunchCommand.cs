/*
 * Freeplay launch command needing no client key; ClientKey stays unset, and the short constructor
 * passes null version and asset version to the base.
 */
using System;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands
{
    public class DemoGameLaunchCommand : GameLaunchCommand
    {
        public override bool IsDemonstration => true;

        public DemoGameLaunchCommand(Guid gameGuid, Uri redirectUri, bool isODREnabled) : this(gameGuid, redirectUri, isODREnabled, null, null)
        {
        }

        public DemoGameLaunchCommand(Guid gameGuid, Uri redirectUri, bool isODREnabled, string version, string gameAssetsVersion = null)
            : base(gameGuid, redirectUri, isODREnabled, version, gameAssetsVersion)
        {
        }
    }
}
