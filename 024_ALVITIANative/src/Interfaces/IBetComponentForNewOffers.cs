/*
 * Identifies a bet component by its event group id and subcategory id.
 */
namespace ALVITIA.Native.Interfaces
{
    public interface IBetComponentForNewOffers
    {
        string EventGroupId { get; }
        int SubcategoryId { get; }
    }
}
