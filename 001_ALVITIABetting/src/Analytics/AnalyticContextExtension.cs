/*
 * Flattens an analytic context chain into one dictionary by recursing up Parent, so the root's
 * properties are added first and the nearest context's properties last.
 */
using System.Collections.Generic;
using Xamarin.Forms.Internals;

namespace ALVITIA.Betting.Analytics
{
    public static class AnalyticContextExtension
    {
        public static Dictionary<string, object> PropertiesWithParent(this IAnalyticContext context)
        {
            if (context.Parent == null)
            {
                // A root context returns its own Properties dictionary rather than a new one.
                return context.Properties;
            }

            var resultProperties = new Dictionary<string, object>();

            context.Parent.PropertiesWithParent().ForEach(item => {
                resultProperties.Add(item.Key, item.Value);
            });

            context.Properties.ForEach(item => {
                // Dictionary.Add throws ArgumentException when a child key repeats an ancestor's
                // key.
                resultProperties.Add(item.Key, item.Value);
            });

            return resultProperties;
        }
    }
}
