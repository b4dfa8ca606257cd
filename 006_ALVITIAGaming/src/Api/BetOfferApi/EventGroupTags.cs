/*
 * Two event group tags: pre-packed and live pre-packed.
 */
namespace ALVITIA.Gaming.Api.BetOfferApi
{
    public enum EventGroupTags
    {
        PrePack,
        LivePrePack
    }
}
