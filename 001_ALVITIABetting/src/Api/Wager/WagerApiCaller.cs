/*
 * Immutable pair of a caller string and an IsRecall flag, both set at construction.
 */
namespace ALVITIA.Betting.Api.Wager
{
    public class WagerApiCaller
    {
        public string Caller { get; }
        public bool IsRecall { get; }

        public WagerApiCaller(string caller, bool isRecall) 
        {
            Caller = caller;
            IsRecall = isRecall;
        }
    }
}
