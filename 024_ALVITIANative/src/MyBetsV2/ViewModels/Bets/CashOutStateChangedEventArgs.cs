/*
 * An immutable pair of a bet id and a cash-out button status. Being a struct, its default instance
 * has a null BetId and the enum's zero value.
 */
namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets
{
    public struct CashOutStateChangedEventArgs
    {
        public CashOutStateChangedEventArgs(string betId, CashOutButtonStatus status)
        {
            BetId = betId;
            Status = status;
        }

        public string BetId { get; }

        public CashOutButtonStatus Status { get; }
    }
}
