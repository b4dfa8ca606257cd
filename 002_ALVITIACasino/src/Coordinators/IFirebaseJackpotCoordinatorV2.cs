namespace ALVITIA.Casino.Coordinators
{
    using System.Threading.Tasks;

    /// <summary>
    /// Contract for a coordinator that starts the Firebase jackpot flow from a single entry point.
    /// </summary>
    public interface IFirebaseJackpotCoordinatorV2
    {
        /// <summary>
        /// The context names the caller for tracking; the flag marks calls that come from native
        /// code.
        /// </summary>
        Task StartsFirebaseFlow(string context, bool isCalledFromNative = false);

        /// <summary>
        /// Listens for the jackpots' live values once the caller has signed the module in; the
        /// path is the lobby's matched games path.
        /// </summary>
        Task AddListeners(string lobbyMatchedGamesFbPath);

        void Reset();
    }
}
