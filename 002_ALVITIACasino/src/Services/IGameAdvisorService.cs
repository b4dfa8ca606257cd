/*
 * Tracks an advisor event from a properties dictionary.
 */
namespace ALVITIA.Casino.Services
{
    using System.Collections.Generic;

    public interface IGameAdvisorService
    {
        void TrackEvent(IDictionary<string, object> properties);
    }
}
