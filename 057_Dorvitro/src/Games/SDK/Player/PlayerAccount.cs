/*
 * Holds a player's auth token, currency and balance. Synchronize copies the balance amount and
 * currency from a server player state, and it is the only place where Balance is set.
 */
using Dorvitro.Module.OBSAVO.Response;

namespace Dorvitro.Games.SDK.Player
{
    public class PlayerAccount
    {
        public string AuthToken { get; set; }
        public string Currency { get; set; }

        public float Balance { get; private set; }

        public virtual void Synchronize(OBSAVOPlayer playerState)
        {
            Balance = playerState.balance.amount;
            Currency = playerState.balance.currency;
        }
    }
}
