// Stand-in for Plugin.StoreReview (package Plugin.StoreReview): asks the app store to show its
// review prompt. No store is reachable here, so a request completes without a prompt.
using System;
using System.Threading.Tasks;

namespace Plugin.StoreReview.Abstractions
{
    public interface IStoreReview
    {
        Task RequestReview(bool testMode);
    }
}

namespace Plugin.StoreReview
{
    using Plugin.StoreReview.Abstractions;

    public static class CrossStoreReview
    {
        static readonly Lazy<IStoreReview> _current = new Lazy<IStoreReview>(() => new StoreReviewImplementation());

        public static IStoreReview Current => _current.Value;
    }

    class StoreReviewImplementation : IStoreReview
    {
        public Task RequestReview(bool testMode)
        {
            return Task.CompletedTask;
        }
    }
}
