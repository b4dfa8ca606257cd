/*
 * Gives a list member a settable string TabId.
 */
namespace ALVITIA.Native.Interfaces
{
    public interface ITabCoordinatedListMember
    {
        string TabId { get; set; }
    }
}
