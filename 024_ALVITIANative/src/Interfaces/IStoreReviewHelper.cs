/*
 * Contract that decides whether to show a store review, given an isDeeplink flag.
 */
namespace ALVITIA.Native.Interfaces
{
    public interface IStoreReviewHelper
    {
        void ShowStoreReviewIfNecessary(bool isDeeplink);
    }
}
