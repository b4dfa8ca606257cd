using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Tests.Poker
{
    /// <summary>
    /// The gaming network engine as poker reads it, with every service client a real API client
    /// on the backend replacement (the app's GamingNetworkEngine is not in the build yet): the
    /// site bases on the legacy root, the shared API on the API root, environment "Test".
    /// </summary>
    public class PokerBackendEngine : DispatchProxy
    {
        private TestNetworkEngine _engine;

        public static IGamingNetworkEngine Create(Uri root)
        {
            var proxy = DispatchProxy.Create<IGamingNetworkEngine, PokerBackendEngine>();
            ((PokerBackendEngine)(object)proxy)._engine = new TestNetworkEngine(new NetworkEngineConfiguration(root.ToString(), root.ToString(), root.ToString()));
            return proxy;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            switch (targetMethod.Name)
            {
                case "get_Api": return _engine.Api;
                case "get_PokerBase":
                case "get_CasinoBase":
                case "get_SportsbookBase": return _engine.Legacy;
                case "get_CurrentEnvironmentString":
                case "get_Test": return "Test";
                case "get_Prod": return "Prod";
                default: throw new NotSupportedException(targetMethod.Name);
            }
        }
    }

    /// <summary>Records the events the poker tracking service sends.</summary>
    public class RecordingTracker : DispatchProxy
    {
        public List<(string Name, IDictionary<string, object> Properties)> Events = new List<(string, IDictionary<string, object>)>();

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            if (targetMethod.Name == "TrackEvent")
                lock (Events) Events.Add(((string)args[0], (IDictionary<string, object>)args[1]));
            return targetMethod.ReturnType == typeof(Task) ? Task.CompletedTask : null;
        }
    }
}
