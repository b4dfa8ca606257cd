/*
 * Holds two settable flags, IsExistingSGP and WasIncreasingPicks. Both are given in the
 * constructor and can be changed afterwards.
 */
namespace ALVITIA.Betting.Models
{
    public class ExistingSGP
    {
        public bool IsExistingSGP
        {
            get;
            set;
        }

        public bool WasIncreasingPicks
        {
            get;
            set;
        }

        public ExistingSGP(bool isExistingSgp, bool wasIncreasingPicks)
        {
            this.IsExistingSGP = isExistingSgp;
            this.WasIncreasingPicks = wasIncreasingPicks;
        }
    }
}
