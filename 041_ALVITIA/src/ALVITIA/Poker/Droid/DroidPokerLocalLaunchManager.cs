/*
 * Subclasses PokerLocalLaunchManager with no additions, only handing the given app information to
 * the base constructor.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Poker.LocalLaunch;

namespace ALVITIA.Poker.Droid
{
    public class DroidPokerLocalLaunchManager : PokerLocalLaunchManager
    {
        public DroidPokerLocalLaunchManager(IAppInformation appInfo)
            : base(appInfo)
        {
        }
    }
}
