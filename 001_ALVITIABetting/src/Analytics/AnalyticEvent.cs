/*
 * Base for analytic events: subclasses supply Name and Action, and PropertiesWithContext merges
 * the context chain's properties, an Action entry and the event's own Properties into a new
 * dictionary on each read.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms.Internals;

namespace ALVITIA.Betting.Analytics
{
    public abstract class AnalyticEvent
    {
        public abstract string Name { get; }
        public abstract string Action { get; }

        public IAnalyticContext AnalyticContext { get;}

        public virtual Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        public Dictionary<string, object> PropertiesWithContext
        {
            get
            {
                var resultProperties = new Dictionary<string, object>();
                // Any exception, such as a duplicate key from Add, is swallowed and the partly
                // merged dictionary is returned. For example, if the event's own Properties also
                // contains "Action", Add throws and the result holds only the context entries and
                // Action.
                try
                {
                    AnalyticContext?.PropertiesWithParent().ForEach(item =>
                    {
                        resultProperties.Add(item.Key, item.Value);
                    });

                    // Indexer assignment overwrites an Action key inherited from the context
                    // instead of throwing.
                    resultProperties["Action"] = Action;

                    Properties.ForEach(item =>
                    {
                        resultProperties.Add(item.Key, item.Value);
                    });
                }
                catch (Exception)
                {
                }
                                
                return resultProperties;
            }
        }

        public AnalyticEvent(IAnalyticContext analyticContext)
        {
            AnalyticContext = analyticContext;
        }
    }
}
