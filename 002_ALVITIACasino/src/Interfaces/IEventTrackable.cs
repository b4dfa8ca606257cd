/*
 * Implementers expose a single read-only Event model for tracking.
 */
namespace ALVITIA.Casino.Interfaces
{
    using ALVITIA.Casino.Models;

    public interface IEventTrackable
    {
        Event Event { get; }
    }
}
