/*
 * Base flow for launching a downloaded game from a local zip. TryLaunchLocalZipAsync records the
 * game and builds a resource manifest that serves files from embedded resources and from the
 * extracted folder under the content path. It then asks the subclass for a local launch URI,
 * extracts the zip, asks the subclass for the ODRGame, and starts the request listener with both.
 * Subclasses set _contentPath in their constructor and fill their own state in
 * GetLocalLaunchUriAsync, which runs before GetGame. CleanUp deletes the folder, resets the logs
 * and stops the listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using Responders = ALVITIA.Casino.LocalGameLaunch.GameWebServer.Responders;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    public abstract class OnDemandLocalGameManager : ILocalGameManager
    {
        protected readonly IRequestListener _requestListener;
        private readonly IRequestListenerConfiguration _requestListenerConfiguration;
        protected readonly Uri _localAssetServer;
        /// <summary>
        /// Set only when the game has a media assets URL; otherwise any earlier value stays.
        /// </summary>
        protected Uri _mediaAssetsUri;
        protected string _contentPath = "";
        protected string _currentODRGameVersion;
        protected string _providerGameId;
        private OnDemandResourceManifest _resourceManifest;

        public OnDemandLocalGameManager(IRequestListener requestListener, IRequestListenerConfiguration requestListenerConfiguration)
        {
            _requestListener = requestListener ?? throw new ArgumentNullException(nameof(requestListener));
            _requestListenerConfiguration = requestListenerConfiguration ?? throw new ArgumentNullException(nameof(requestListenerConfiguration));
            _localAssetServer = _requestListenerConfiguration.LocalAssetServer;
        }

        public async Task<Uri> TryLaunchLocalZipAsync(Game SelectedGame, string environment, string zipLocation, string outputLocation, string currentODRGameVersion = null)
        {
            var contentPath = _contentPath;

            var mediaAssetsUri = SelectedGame.MediaAssetsUrl;
            var providerGameId = SelectedGame.ProviderGameId;
            var gameLaunchUri = SelectedGame.Uri;

            _providerGameId = providerGameId;
            _currentODRGameVersion = currentODRGameVersion;
            // Both responders and the unarchiver use the same content path, once inside embedded
            // resources and once under outputLocation, so /server gives outputLocation + /server.
            _resourceManifest = new OnDemandResourceManifest(new List<Responders.IRespondable> {
                    new Responders.EmbeddedResourceResponder(typeof(OnDemandResourceManifest).Assembly, contentPath),
                    new Responders.DiskResourceResponder(outputLocation + contentPath),
                }, new EmbeddedResourceUnarchiver(typeof(OnDemandResourceManifest).Assembly, contentPath, outputLocation + contentPath));

            if (mediaAssetsUri != null)
            {
                // The content path is appended, so /media/9 with /root gives /media/9/root.
                _mediaAssetsUri = new UriBuilder
                {
                    Scheme = mediaAssetsUri.Scheme,
                    Host = mediaAssetsUri.Host,
                    Port = mediaAssetsUri.Port,
                    Path = mediaAssetsUri.AbsolutePath + _contentPath
                }.Uri;
            }

            // Update our local game manager instance to handle alterations for each game providers launch query
            _resourceManifest.LaunchUri = await GetLocalLaunchUriAsync(environment, gameLaunchUri);

            // The subclass must return a URI on the local asset server's host. Any other host
            // stops the launch before the zip is extracted.
            if (!object.Equals(_resourceManifest.LaunchUri.Host, _localAssetServer.Host))
            {
                throw new Exception("Invalid game launch URL host. URL: " + _resourceManifest.LaunchUri.AbsoluteUri);
            }

            // Extraction runs before GetGame, so the folder is filled before the listener is
            // started.
            UnzipAssetsToLocation(outputLocation, zipLocation);
            var game = GetGame(environment, SelectedGame, outputLocation);
            _requestListener.Start(_resourceManifest, game);

            return _resourceManifest.LaunchUri;
        }

        public virtual void UnzipAssetsToLocation(string outputLocation, string zipLocation)
        {
            // Setup output location in App Data folder
            var outputDirectory = Directory.CreateDirectory(outputLocation).FullName;

            // if directory exists we just delete it
            if (Directory.Exists(outputDirectory))
            {
                Directory.Delete(outputDirectory, true);
            }
            Directory.CreateDirectory(outputDirectory);

            ZipFile.ExtractToDirectory(zipLocation, outputDirectory);
        }

        public abstract Task<Uri> GetLocalLaunchUriAsync(string environment, Uri launchUri);

        public abstract ODRGame GetGame(string environment, Game SelectedGame, string outputLocation);

        public void CleanUp(string directory)
        {
            if (Directory.Exists(directory))
            {
                Directory.Delete(directory, true);
            }

            ODRLogger.resetLogs();
            _requestListener.Stop();
        }
    }
}
