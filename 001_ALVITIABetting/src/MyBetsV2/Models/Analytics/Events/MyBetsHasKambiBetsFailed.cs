/*
 * Models a failed HasKambiBets check as a MyBetsEvent analytics event with action
 * HasKambiBetsFailed, holding only the error text.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsHasKambiBetsFailed : AnalyticEvent
    {
        public MyBetsHasKambiBetsFailed(IAnalyticContext analyticContext, string errorMessage)
            : base(analyticContext)
        {
            // Same single ErrorMessage key as the history failure, so only Action tells the two
            // apart.
            Properties = new Dictionary<string, object>
            {
                { "ErrorMessage", errorMessage }
            };
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "HasKambiBetsFailed";
        public override Dictionary<string, object> Properties { get; }
    }
}
