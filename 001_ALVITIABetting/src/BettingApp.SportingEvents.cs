using ALVITIA.SportingEvents.Repositories;
using ALVITIA.SportingEvents.Utilities;

namespace ALVITIA.Betting
{
    /// <summary>
    /// The sporting event services the betting screens share, resolved from the locator on first
    /// read unless the host set them.
    /// </summary>
    public partial class BettingApp
    {
        private EventViewModelFactory _eventViewModelFactory;
        public EventViewModelFactory EventViewModelFactory { get => Resolve(ref _eventViewModelFactory); set => _eventViewModelFactory = value; }

        private IEventPusherClient _eventPusherClient;
        public IEventPusherClient EventPusherClient { get => Resolve(ref _eventPusherClient); set => _eventPusherClient = value; }
    }
}
