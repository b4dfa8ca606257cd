namespace FendeFen.EventTracker.Processors
{
    using FendeFen.EventTracker.Models;
    using System.Collections.Generic;

    public static class EnvironmentUrlProvider
    {
        private const string ApiDomainTest = "https://api.tracker-test.example/";
        private const string ApiDomainLoad = "https://api.tracker-load.example/";
        private const string ApiDomainPreprod = "https://api.tracker-preprod.example/";
        private const string ApiDomainProd = "https://api.tracker.example/";

        private static readonly Dictionary<Environment, string> ApiDomainDictionary = new Dictionary<Environment, string> {
            { Environment.Test, ApiDomainTest },
            { Environment.Load, ApiDomainLoad },
            { Environment.PreProduction, ApiDomainPreprod },
            { Environment.Production, ApiDomainProd },
        };

        /// <summary>
        /// The EVENTTRACKER_API_URL setting, where set, points every environment at that base URL
        /// (e.g. a local server). Otherwise throws KeyNotFoundException for an environment missing
        /// from the map; every entry is a base URL with a trailing slash, so callers append
        /// relative paths.
        /// </summary>
        public static string GetUrl(Environment environment) => System.Environment.GetEnvironmentVariable("EVENTTRACKER_API_URL") ?? ApiDomainDictionary[environment];
    }
}
