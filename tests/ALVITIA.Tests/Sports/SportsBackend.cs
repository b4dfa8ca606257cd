using System;
using System.Reflection;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// The app's network engine as far as these parts read it: every server root points at the
    /// backend stand-in on 127.0.0.1.
    /// </summary>
    public class SportsEngine : DispatchProxy
    {
        public NetworkEngine Inner;

        public static IGamingNetworkEngine For(Uri backend)
        {
            var root = backend.ToString();
            var engine = Create<IGamingNetworkEngine, SportsEngine>();
            ((SportsEngine)(object)engine).Inner = new TestNetworkEngine(new NetworkEngineConfiguration(root, root, root));
            return engine;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            if (targetMethod.Name.StartsWith("get_") && targetMethod.ReturnType == typeof(IApiClient))
            {
                return Inner.Api;
            }
            return targetMethod.Invoke(Inner, args);
        }
    }
}
