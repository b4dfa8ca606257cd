/*
 * Defines the play-mode values and the contract sent to change a user's play mode, which stores
 * the enum's name as a string under the key PlayMode.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.CasinoGames.Contracts
{
    public enum PlayMode
    {
        Cash,
        Jackpot,
    }

    [DataContract]
    public class UserPlayModeChangeCommandResponse
    {
    }

    [DataContract]
    public class UserPlayModeCommand
    {
        #region Public Properties
        [DataMember(Name = "PlayMode")]
        public string PlayMode { get; }
        #endregion

        #region Constructors
        public UserPlayModeCommand(PlayMode mode)
        {
            // Stores the enum name, so PlayMode.Jackpot becomes "Jackpot".
            PlayMode = mode.ToString();
        }
        #endregion
    }
}
