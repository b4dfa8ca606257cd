/*
 * Exposes version and build tracking: a Track call, first-launch checks for a given or current
 * version or build, current, previous and first-installed values, and the version and build
 * histories.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Casino
{
    public interface IVersionTracking
    {
        void Track();

        bool IsFirstLaunchForVersion(string version);

        bool IsFirstLaunchForBuild(string build);

        bool IsFirstLaunchEver { get; }

        bool IsFirstLaunchForCurrentVersion { get; }

        bool IsFirstLaunchForCurrentBuild { get; }

        string CurrentVersion { get; }

        /// <summary>
        /// The current version as a parsed Version.
        /// </summary>
        Version CurrentVersionObject { get; }

        string CurrentBuild { get; }

        string PreviousVersion { get; }

        string PreviousBuild { get; }

        string FirstInstalledVersion { get; }

        string FirstInstalledBuild { get; }

        IEnumerable<string> VersionHistory { get; }

        IEnumerable<string> BuildHistory { get; }
    }
}
