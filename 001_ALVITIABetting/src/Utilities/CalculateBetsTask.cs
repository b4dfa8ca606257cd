/*
 * Supplies the rate-limit settings for a RateLimitedTask that runs a function over a
 * CalculateBetsCaller and a cancellation token. Whether limiting applies, and the interval in
 * milliseconds, are both read from feature flags on the shared BettingApp instance each time they
 * are asked for.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Native.Utilities;


namespace ALVITIA.Betting.Utilities
{
    public class CalculateBetsTask : RateLimitedTask<CalculateBetsCaller>
    {
        public CalculateBetsTask(Func<CalculateBetsCaller, System.Threading.CancellationToken, Task> task) : base(task)
        {
        }

        public override bool IsRateLimitEnabled()
        {
            return BettingApp.Instance.FeatureManagerHelper.IsCalculateBetsRateLimitEnabled();
        }

        public override TimeSpan GetRateLimit()
        {
            return TimeSpan.FromMilliseconds(BettingApp.Instance.FeatureManagerHelper.GetCalculateBetsRateLimitMs());
        }
    }
}
