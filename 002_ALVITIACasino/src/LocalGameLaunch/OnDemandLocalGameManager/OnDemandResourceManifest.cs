/*
 * Resource manifest for on-demand launches that also holds the launch URI; TryLaunchLocalZipAsync
 * sets that URI and returns it to the caller.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using Responders = ALVITIA.Casino.LocalGameLaunch.GameWebServer.Responders;

namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    public class OnDemandResourceManifest : BaseResourceManifest
    {
        public Uri LaunchUri { get; set; }
        public OnDemandResourceManifest(IEnumerable<Responders.IRespondable> rr, IEmbeddedResourceUnarchiver eru) : base(rr, eru) { }
    }
}
