using System;
using System.IO;
using System.Linq;
using ALVITIA.Casino.Interfaces;
using static ALVITIA.Casino.Services.EventTrackingService;
using ALVITIA.Gaming.ProductConfig;
using Xamarin.Forms;

namespace ALVITIA.Casino.Coordinators
{
	public class ODRResourceReuseCoordinator : IODRResourceReuseCoordinator
	{
		private CachedResourceLedger _cachedResourceLedger;
		private readonly IDependencyService _dependencyService;
		private readonly IGameLaunchRemoteLogger _odrGameLaunchRemoteLogger;

		private readonly string _resourceDirectory =
			Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/ODRResourceReuse/";

		/// <summary>
		/// Falls back to 150,000,000 bytes (about 150 MB) when no product config value is
		/// available.
		/// </summary>
		private readonly double _odrResourceReuseCacheLimitInBytes =
			ProductConfigurationModule.ActiveProductConfig?.odrResourceReuseCacheLimit ?? 150000000;

		/// <summary>
		/// Eviction starts when free storage drops below 50,000,000 bytes (about 50 MB).
		/// </summary>
		private readonly double _cacheBufferInBytes = 50000000;

		public ODRResourceReuseCoordinator(IDependencyService dependencyService)
		{
			_dependencyService = dependencyService ?? throw new ArgumentNullException(nameof(dependencyService));
			_odrGameLaunchRemoteLogger = _dependencyService.Get<IGameLaunchRemoteLogger>();

			// The directory must exist before the ledger is built on that path.
			PrepAndCheckReuseDirectory();
			_cachedResourceLedger = new CachedResourceLedger(_resourceDirectory);
		}

		private void PrepAndCheckReuseDirectory()
		{
			if (!Directory.Exists(_resourceDirectory))
			{
				Directory.CreateDirectory(_resourceDirectory);
			}
		}

		private ulong GetFileSize(string filePath)
		{
			var fileInfo = new FileInfo(filePath);

			// FileInfo.Length is never negative, so the cast to ulong keeps its value.
			return (ulong) fileInfo.Length;
		}

		private void UpdateResourceList(string resourceName)
		{
			var currentDate = DateTime.Now;
			var filePath = Path.Combine(_resourceDirectory, resourceName + ".zip");

			// The access time is stamped only when the zip exists and the ledger accepted the new
			// play date, so the file and the ledger stay in step.
			if (File.Exists(filePath) && _cachedResourceLedger.UpdateLastPlayedGame(resourceName, currentDate))
			{
				File.SetLastAccessTime(filePath, currentDate);
			}
		}

		public string FindCachedResource(string resourceName)
		{
			PrepAndCheckReuseDirectory();

			var memoryLeftOver = Xamarin.Forms.DependencyService
				.Get<IResourceRequestManager>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance)
				.GetRemainingInternalMemoryStorage();

			// If there is insufficient memory to store the resource return empty URL
			if (memoryLeftOver < _cacheBufferInBytes && _cachedResourceLedger.sizeOfDir == 0)
			{
				// A cached zip is withheld only when storage is low and the ledger reports an
				// empty cache; with anything cached, a hit is still returned.
				return "";
			}

			var targetResourcePath = Path.Combine(_resourceDirectory, resourceName + ".zip");

			if (File.Exists(targetResourcePath))
			{
				UpdateResourceList(resourceName);

				return targetResourcePath;
			}
			else
			{
				return "";
			}
		}

		public void AddResourceZipFile(string zipLocation, string resourceName)
		{
			var finalSaveLocation = Path.Combine(_resourceDirectory, resourceName + ".zip");
			// File.Copy without overwrite throws an IOException if a zip with this name is already
			// cached.
			File.Copy(zipLocation, finalSaveLocation);

			var currentDate = DateTime.Now;
			File.SetLastAccessTime(finalSaveLocation, currentDate);

			var fileSize = GetFileSize(finalSaveLocation);

			_cachedResourceLedger.AddCachedGame(resourceName, currentDate, fileSize);

			_odrGameLaunchRemoteLogger.TrackODRResourceReuseEvent("ODR resource added", $"Resource: {resourceName}",
				fileSize, _cachedResourceLedger.sizeOfDir,
				CasinoEventTrackingKeys.ODR_RESOURCE_REUSE);
		}

		public void CleanUpResources()
		{
			var memoryLeftOver = Xamarin.Forms.DependencyService
				.Get<IResourceRequestManager>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance)
				.GetRemainingInternalMemoryStorage();

			// memoryLeftOver is read again after each removal, so entries are removed only until
			// space recovers or the ledger is empty.
			while (_cachedResourceLedger.resourceList.Count() > 0 && (memoryLeftOver < _cacheBufferInBytes ||
			                                                          _cachedResourceLedger.sizeOfDir > _odrResourceReuseCacheLimitInBytes))
			{
				// The ledger drops its entry before the file is deleted, so a zip that is already
				// missing still leaves the ledger.
				var removedResourceInfo = _cachedResourceLedger.RemoveOldest();

				var removedResourcePath =
					Path.Combine(_resourceDirectory, removedResourceInfo.resourceName + ".zip");

				if (File.Exists(removedResourcePath))
				{
					File.Delete(removedResourcePath);
				}

				memoryLeftOver = Xamarin.Forms.DependencyService
					.Get<IResourceRequestManager>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance)
					.GetRemainingInternalMemoryStorage();

				_odrGameLaunchRemoteLogger.TrackODRResourceReuseEvent("ODR resource removed",
					$"Resource: {removedResourceInfo.resourceName}",
					removedResourceInfo.sizeOfResource, _cachedResourceLedger.sizeOfDir,
					CasinoEventTrackingKeys.ODR_RESOURCE_REUSE);
			}
			
			/*********** 
			 * An additional sweep of the install directory to ensure that there aren't any remaining files that were left behind
			 * by a previous version of the app. This can happen when the user updates the app to reuse cached ODR resource versions.
			 * Because the list that's keeping track of the cached files only gets created during this new app version, old files
			 * maybe fall through the cracks in the size calculations. So here to prevent large / unaccounted for natty API files
			 * from hanging around we do this once a startup size check.
			 *
			 */
			
			var allLeftOverFiles = Directory.GetFiles(_resourceDirectory);

			// Storage is read again here so the sweep below sees the space freed by the evictions
			// above.
			memoryLeftOver = Xamarin.Forms.DependencyService
				.Get<IResourceRequestManager>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance)
				.GetRemainingInternalMemoryStorage();

			// This deletes every file in the directory, tracked or not, but only while free
			// storage is still below the buffer.
			if (allLeftOverFiles.Count() > 0 && memoryLeftOver < _cacheBufferInBytes)
			{
				foreach (var file in allLeftOverFiles)
				{
					File.Delete(file);
				}
			}
		}
	}
}
