/*
 * Resource manifest that hands its responders and unarchiver unchanged to the base constructor and
 * adds a settable launch address.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer
{
    public class OnDemandResourceManifest : BaseResourceManifest
    {
        public Uri LaunchUri { get; set; }

        public OnDemandResourceManifest(IEnumerable<IRespondable> rr, IEmbeddedResourceUnarchiver eru) : base(rr, eru)
        {
        }
    }
}
