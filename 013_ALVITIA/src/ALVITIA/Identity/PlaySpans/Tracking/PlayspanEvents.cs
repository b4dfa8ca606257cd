/*
 * Names the play span lifecycle and alert events, from creation through loss and restriction.
 */
namespace ALVITIA.Identity.PlaySpans.Tracking
{
    public enum PlayspanEvents
    {
        Create,
        Fetch,
        Extend,
        ExtendNoKey,
        Verify,
        Finish,
        Lost,
        NoGCH,
        Restricted,
        PlayTimeLimitAlertShown
    }
}
