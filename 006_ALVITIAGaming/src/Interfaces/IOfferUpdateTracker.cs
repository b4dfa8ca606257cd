/*
 * Checks whether an offer update's event id and subcategory id are in use.
 */
namespace ALVITIA.Gaming.Interfaces
{
    public interface IOfferUpdateTracker
    {
        bool OfferUpdateIDsAreUsed(string offerUpdateEventId, string offerUpdateSubcategoryId);
    }
}
