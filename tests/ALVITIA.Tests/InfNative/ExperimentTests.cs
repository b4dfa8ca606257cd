using System;
using System.Text;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Experiment;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Networking.Droid;
using Xunit;

namespace ALVITIA.Tests.InfNative
{
    public class ExperimentTests : IDisposable
    {
        private readonly LocalServer _server = new LocalServer();

        public void Dispose() => _server.Dispose();

        private static string AssignmentCookie(string json) =>
            "v1." + Convert.ToBase64String(Encoding.ASCII.GetBytes(json)).TrimEnd('=') + ".sig";

        [Fact]
        public async Task ModuleBuildsAssignmentsFromTheMappingAndPostsATouch()
        {
            var engine = new DroidNetworkEngine(new NetworkEngineConfiguration(_server.Root + "api/", _server.Root + "secure/", _server.Root + "legacy/"));
            var module = new ExperimentModule(null, engine);

            var mapping = module.SetExperimentMappings("nj");
            var mappingRequest = await _server.AnswerAsync(200,
                "{\"experimentMap\":{\"12\":\"NewLobby\",\"13\":\"Dark\"},\"experimentGroupMap\":{\"3\":\"B\"}}");
            await mapping;
            // Test 13's group is unknown and the key without "dke" is not a test, so both drop out.
            module.BuildAssignments(AssignmentCookie("{\"dke-12\":\"3\",\"dke-13\":\"9\",\"other-12\":\"3\"}"));

            module.Touch("NewLobby", "nj");
            var touch = await _server.AnswerAsync(200, "{}");

            Assert.Equal("/api/sites/nj/experiments/v1/mappings?format=json", mappingRequest.PathAndQuery);
            Assert.Single(module.UserExperimentToGroupMapping);
            Assert.Equal("B", module.UserExperimentToGroupMapping["NewLobby"]);
            Assert.Equal("POST", touch.Method);
            Assert.Equal("/api/sites/nj/experiments/v1/experiments/NewLobby/touches?format=json", touch.PathAndQuery);
        }

        [Fact]
        public async Task FailedMappingDownloadLeavesAssignmentsEmpty()
        {
            var engine = new DroidNetworkEngine(new NetworkEngineConfiguration(_server.Root + "api/", _server.Root + "secure/", _server.Root + "legacy/"));
            var module = new ExperimentModule(null, engine);

            var mapping = module.SetExperimentMappings("nj");
            await _server.AnswerAsync(503, "{}");
            await mapping;
            module.BuildAssignments(AssignmentCookie("{\"dke-12\":\"3\"}"));

            Assert.Empty(module.UserExperimentToGroupMapping);
        }
    }
}
