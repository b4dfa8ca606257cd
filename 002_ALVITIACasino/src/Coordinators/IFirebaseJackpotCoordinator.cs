namespace ALVITIA.Casino.Coordinators
{
    using System.Threading.Tasks;

    /// <summary>
    /// Contract for the coordinator that reconnects to Firebase for jackpot updates and holds the
    /// token and path it uses.
    /// </summary>
    public interface IFirebaseJackpotCoordinator
    {
        /// <summary>
        /// Token used to authenticate the Firebase connection; the game data store exposes a
        /// property with the same name.
        /// </summary>
        string FbJWT { get; set; }

        /// <summary>
        /// Firebase path for the lobby's matched jackpot games.
        /// </summary>
        string LobbyMatchedGamesFbPath { get; set; }

        /// <summary>
        /// This method reinitializes the Firebase connection and authenticates the user
        /// </summary>
        Task ReinitializeAndAuthenticateAsync(string flowId);

        /// <summary>
        /// Clears the coordinator's state so that a later flow starts from scratch.
        /// </summary>
        void Reset();
    }
}
