/*
 * Static wrapper over the cross-platform MediaManager singleton that passes Play straight through
 * and calls Stop only when there is playback to stop.
 */
using System.Threading.Tasks;
using MediaManager;
using MediaManager.Library;
using MediaManager.Playback;
using MediaManager.Player;

namespace ALVITIA.Native.Models
{
    public static class GamingMediaManager
    {
        /// <summary>
        /// Read from CrossMediaManager.Current on every access, so no instance is held here.
        /// </summary>
        private static IMediaManager MediaManager => CrossMediaManager.Current;

        public static Task<IMediaItem> Play(IMediaItem mediaItem)
        {
            return MediaManager.Play(mediaItem);
        }

        public static Task Stop()
        {
            // Stop is forwarded only while playing, buffering or paused; in any other state an
            // already-completed task is returned, so callers can always await Stop.
            if (MediaManager.IsPlaying() || 
                MediaManager.IsBuffering() || 
                MediaManager.State == MediaPlayerState.Paused)
            {
                return MediaManager.Stop();
            }
            return Task.CompletedTask;
        }
    }
}
