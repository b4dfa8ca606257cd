/*
 * Contract for consuming analytic events, with two handling methods and a Start, Complete and
 * Cancel trio that can share an optional trace id.
 */
namespace ALVITIA.Betting.Analytics
{
    public interface IAnalyticEventHandler
    {
        void HandleEvent(AnalyticEvent analyticEvent);
        void HandleBrazeEvent(AnalyticEvent analyticEvent);
        void Start(AnalyticEvent analyticEvent, string traceId = null);
        void Complete(AnalyticEvent analyticEvent, string traceId = null);
        void Cancel(AnalyticEvent analyticEvent, string traceId = null);
    }
}
