/*
 * Extends the error report with a reason, the affected LobbyFeatures value and extra arguments.
 * ToProps flattens them all into one dictionary.
 */
using System.Collections.Generic;

namespace ALVITIA.Casino.ViewModels.EventArgs
{
    public class LobbyLoadErrorEventArgs : ErrorReportEventArgs
    {
        /// <summary>
        /// Leaves every property null or default, for filling through setters.
        /// </summary>
        public LobbyLoadErrorEventArgs()
        {

        }

        public LobbyLoadErrorEventArgs(string title, string message, string reason, LobbyFeatures featureImpacted, Dictionary<string, object> args = null)
        {
            Title = title;
            ErrorMessage = message;
            Reason = reason;
            FeatureImpacted = featureImpacted;
            Args = args;
        }

        public LobbyFeatures FeatureImpacted { get; set; }
        public string Reason { get; set; }
        public Dictionary<string, object> Args { get; set; }

        public Dictionary<string, object> ToProps()
        {
            var properties = new Dictionary<string, object>();
            properties.Add("Title", this.Title);
            properties.Add("ErrorMessage", this.ErrorMessage);
            properties.Add("Reason", this.Reason);
            // Stored as the enum value itself, not as its name.
            properties.Add("FeatureImpacted", this.FeatureImpacted);
            // Args are added after the four fixed keys; Dictionary.Add throws ArgumentException if
            // an argument key is "Title", "ErrorMessage", "Reason" or "FeatureImpacted", or
            // repeats.
            if (this.Args != null)
            {
                foreach (var argument in this.Args)
                {
                    properties.Add(argument.Key, argument.Value);
                }
            }

            return properties;
        }
    }
}
