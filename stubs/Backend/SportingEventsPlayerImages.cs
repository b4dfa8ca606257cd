// Sporting events store of the backend stand-in: the event groups whose entry in the team logo
// document switches player images on (EnablePlayerImages).
using System.Collections.Generic;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        private readonly HashSet<string> _playerImageGroups = new HashSet<string>();

        /// <summary>Switches player images on or off for one event group in the served logo document.</summary>
        public void SetPlayerImages(string eventGroupId, bool enabled)
        {
            lock (_lock)
            {
                if (enabled)
                    _playerImageGroups.Add(eventGroupId);
                else
                    _playerImageGroups.Remove(eventGroupId);
            }
        }
    }
}
