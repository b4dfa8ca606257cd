namespace ALVITIA.Casino.Services
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The game advisor model's service: what the advisor reports (too few games to suggest, a
    /// failed fetch) goes to the casino's failure events, as the recently played section's does.
    /// </summary>
    public class GameAdvisorService : IGameAdvisorService
    {
        private readonly IEventTrackingService _eventTrackingService;

        public GameAdvisorService(IEventTrackingService eventTrackingService)
        {
            _eventTrackingService = eventTrackingService ?? throw new ArgumentNullException(nameof(eventTrackingService));
        }

        public void TrackEvent(IDictionary<string, object> properties)
        {
            _eventTrackingService.TrackCasinoLobbyFailureEvent(new Dictionary<string, object>(properties));
        }
    }
}
