// Stand-in for the platform's app information (the Android app's DroidAppInformation, which reads
// the installed package) on a platform without an app package, such as the host here: the version
// and build come from the gaming assembly.
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.Utilities
{
    public class LocalAppInformation : IAppInformation
    {
        private static readonly System.Version Version = typeof(App).Assembly.GetName().Version ?? new System.Version(1, 0, 0, 0);

        public string AppVersion => $"{Version.Major}.{Version.Minor}.{System.Math.Max(Version.Build, 0)}";

        public int Build => System.Math.Max(Version.Revision, 0);
    }
}
