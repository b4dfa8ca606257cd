/*
 * Action kinds, covering bet placement and settlement, campaign touches, casino transactions and
 * pools entries.
 */
namespace ALVITIA.Gaming.Api.MissionsApi
{
    public enum ActionType
    {
        BET_SETTLED,
        BET_PLACED,
        UserCampaignTouch,
        CasinoTransaction,
        PoolsEntry
    }
}
