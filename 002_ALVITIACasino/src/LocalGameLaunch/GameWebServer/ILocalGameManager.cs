/*
 * Launches a game from a local zip, returning a Uri task, and cleans up a directory.
 */
namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    using ALVITIA.Casino.Models.Games;
    using System;
    using System.Threading.Tasks;

    public interface ILocalGameManager
    {
        void CleanUp(string directory);

        /// <summary>
        /// currentODRGameVersion defaults to null.
        /// </summary>
        Task<Uri> TryLaunchLocalZipAsync(Game SelectedGame, string environment, string zipFilePath, string outputFilePath, string currentODRGameVersion = null);
    }
}
