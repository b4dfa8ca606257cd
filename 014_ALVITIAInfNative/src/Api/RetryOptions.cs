/*
 * The retry count defaults to zero, and exponential waiting between retries defaults to on.
 */
namespace ALVITIA.Inf.Native.Api
{
    public class RetryOptions
    {
        public int RetryCount { get; set; }
        public bool ExponentialRetryWait { get; set; } = true;
    }
}
