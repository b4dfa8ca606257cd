using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Inf.WebViewIntegration
{
    public enum InjectLocation
    {
        DocumentStart, DocumentEnd
    }

    /// <summary>
    /// JavaScript snippets that can be injected into a <see cref="BaseWebView" />.
    /// This class is an implementation detail of <see cref="BaseWebView" />.
    /// </summary>
    /// <param name="Script">The script to be injected.</param>
    /// <param name="Location">When to run the script.</param>
    public record InjectableScript(string Script, InjectLocation Location);

    public static class InjectableScriptExtensions
    {
        /// <summary>
        /// Returns a string of the concatenated scripts in the provided <paramref name="location"/>
        /// </summary>
        public static string ConcatScripts(this IEnumerable<InjectableScript> scripts, InjectLocation location) =>
            string.Join(
                "\n",
                scripts.Where(s => s.Location == location).Select(s => s.Script)
            );
    }
}
