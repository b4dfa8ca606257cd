/*
 * Deletes poker data folders kept directly under the user's documents folder: either those not
 * tagged with the current app version, or every folder whose name holds a given text. Matching is
 * a case-sensitive substring test on the folder name, and deletion is recursive, so everything
 * inside a matched folder is removed.
 */
using System;
using System.IO;
using System.Linq;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Poker.LocalLaunch
{
    public static class PokerLocalFileCleanupUtility
    {
        public static void CleanupOutdatedLocalPokerFiles(IAppInformation appInformation)
        {
            var rootFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            var appVersion = appInformation.AppVersion;

            var pokerFolderDirectories = Directory.EnumerateDirectories(rootFolderPath).Where(path => Path.GetFileName(path).Contains("Poker"));

            foreach (var path in pokerFolderDirectories)
            {
                // The version test runs on the full path, not just the folder name. With
                // AppVersion 5.2.0, a folder named Poker_5.2.0 is kept and Poker_5.1.0 is deleted.
                if(!path.Contains(appVersion))
                {
                    Directory.Delete(path, true);
                }
            }
        }

        public static void CleanupAllLocalPokerFiles(string fileName = "Poker")
        {
            var rootFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            var filesToDelete = Directory.EnumerateDirectories(rootFolderPath).Where(path => Path.GetFileName(path).Contains(fileName));

            foreach (var path in filesToDelete)
            {
                Directory.Delete(path, true);
            }
        }
    }
}
