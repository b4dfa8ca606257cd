/*
 * Possession and status text shared by the sport-specific live update models.
 */
namespace ALVITIA.SportingEvents.Models
{
    public interface ILiveUpdateModel
    {
        bool DoesTeam1HavePossession { get; }

        bool DoesTeam2HavePossession { get; }
        
        string FullEventStatusInfo { get; }
    }
}
