/*
 * Exposes this app's version name and version code. Both are read once from the package manager
 * when the object is created and then served from that cached PackageInfo.
 */
using ALVITIA.Inf.Native.Interfaces;
using Android.App;
using Android.Content.PM;

namespace ALVITIA.Inf.Native.Android
{
    public class DroidAppInformation : IAppInformation
    {
        private readonly PackageInfo _packageInfo;
        public string AppVersion => _packageInfo.VersionName;

        public int Build => _packageInfo.VersionCode;

        public DroidAppInformation()
        {
            var context               = Application.Context;
            var packageManager        = context.PackageManager;
            this._packageInfo = packageManager.GetPackageInfo(context.PackageName, 0);
        }
    }
}
