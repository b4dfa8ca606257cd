// Stand-in for the platform's store information (the Android app reads which store installed it)
// on a platform without an app store, such as the host here: the app was not installed from the
// Play Store.
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.Utilities
{
    public class LocalAppStoreInformation : IAppStoreInformation
    {
        public bool IsPlayStoreBuild() => false;
    }
}
