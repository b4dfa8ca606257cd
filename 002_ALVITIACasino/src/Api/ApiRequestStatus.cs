/*
 * Lists the outcomes of an API request; RequestFailed is zero.
 */
namespace ALVITIA.Casino.Api
{
    public enum ApiRequestStatus
    {
        RequestFailed = 0,
        RequestTimeout,
        Success,
    }
}
