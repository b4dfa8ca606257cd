/*
 * Checks for app updates against a Google Play URI; forceUpdate defaults to false.
 */
using System;
using System.Threading.Tasks;

namespace ALVITIA.Native.Interfaces
{
    public interface IAppUpdater
    {
        Task<bool> CheckForUpdates(Uri googlePlayUri, bool forceUpdate = false);
    }
}
