/*
 * Status codes for a user's bonus offer; no member has the value 2, 3 or 4.
 */
namespace ALVITIA.Gaming.Api.MissionsApi
{
    public enum UserBonusOfferStatus
    {
        Pending = 1,
        Redeemed = 5,
        Expired = 6,
        Cancelled = 7,
        ExpiryPending = 8,
        CancelledByUser = 9
    }
}
