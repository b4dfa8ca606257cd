using System.Collections.Generic;

namespace ALVITIA.Betting.Analytics
{
    /// <summary>
    /// The properties used in analytic events are derived from analytic contexts.
    /// </summary>
    public interface IAnalyticContext
    {
        /// <summary>
        /// Each context may have a parent. When sending out an event, what we do is basically we traverse the chain
        /// and collect the properties from all the "ancestors".
        /// </summary>
        IAnalyticContext Parent { get; }

        /// <summary>
        /// A dictionary of the current analytic context. These propertie will be used for all of its descendant's
        /// analytics events as well. However, if the parent context already has a property defined with the same key,
        /// we regard the child property to have higher precedence and thus, will override it.
        /// </summary>
        Dictionary<string, object> Properties { get; }
    }
}
