/*
 * Implements IVersionTracking by forwarding each member to the static Xamarin.Essentials
 * VersionTracking, except CurrentVersionObject, which reads AppInfo.Version. Members are explicit
 * interface implementations, reachable only through an IVersionTracking reference.
 */
using System;
using System.Collections.Generic;
using Xamarin.Essentials;

namespace ALVITIA.Casino
{
    /// <summary>
    /// 
    /// This is a wrapper for xamarin's VersionTracking: 
    /// https://github.com/xamarin/Microsoft.Maui.Essentials/blob/main/Xamarin.Essentials.netstandard/VersionTracking/VersionTracking.netstandard.cs
    /// 
    /// </summary>
    public class XamarinVersionTracking : IVersionTracking
    {
        public XamarinVersionTracking()
        {

        }

        /// <summary>
        /// Records the running version and build in the stored history; the first-launch flags and
        /// history lists reflect what Track calls have recorded.
        /// </summary>
        void IVersionTracking.Track() => VersionTracking.Track();

        bool IVersionTracking.IsFirstLaunchForVersion(string version) => VersionTracking.IsFirstLaunchForVersion(version);

        bool IVersionTracking.IsFirstLaunchForBuild(string build) => VersionTracking.IsFirstLaunchForBuild(build);

        bool IVersionTracking.IsFirstLaunchEver => VersionTracking.IsFirstLaunchEver;

        bool IVersionTracking.IsFirstLaunchForCurrentVersion => VersionTracking.IsFirstLaunchForCurrentVersion;

        bool IVersionTracking.IsFirstLaunchForCurrentBuild => VersionTracking.IsFirstLaunchForCurrentBuild;

        string IVersionTracking.CurrentVersion => VersionTracking.CurrentVersion;

        /// <summary>
        /// Returns the parsed System.Version from AppInfo rather than the string that
        /// CurrentVersion gives.
        /// </summary>
        Version IVersionTracking.CurrentVersionObject => AppInfo.Version;

        string IVersionTracking.CurrentBuild => VersionTracking.CurrentBuild;

        string IVersionTracking.PreviousVersion => VersionTracking.PreviousVersion;

        string IVersionTracking.PreviousBuild => VersionTracking.PreviousBuild;

        string IVersionTracking.FirstInstalledVersion => VersionTracking.FirstInstalledVersion;

        string IVersionTracking.FirstInstalledBuild => VersionTracking.FirstInstalledBuild;

        IEnumerable<string> IVersionTracking.VersionHistory => VersionTracking.VersionHistory;

        IEnumerable<string> IVersionTracking.BuildHistory => VersionTracking.BuildHistory;
    }
}
