// Stand-in for Plugin.MediaManager (assembly MediaManager): the shared media player. No decoder
// runs here, so a played item never ends or fails by itself (MediaItemFinished is never
// raised); the player keeps its state (playing, paused, stopped) and raises StateChanged on
// each change, and the volume raises VolumeChanged when muted or unmuted.
using System;
using System.Threading.Tasks;
using MediaManager.Library;
using MediaManager.Media;
using MediaManager.Playback;
using MediaManager.Player;
using MediaManager.Video;
using MediaManager.Volume;

namespace MediaManager
{
    public interface IMediaManager
    {
        event EventHandler<StateChangedEventArgs> StateChanged;

        event EventHandler<MediaItemEventArgs> MediaItemFinished;

        MediaPlayerState State { get; }

        IMediaPlayer MediaPlayer { get; }

        IMediaExtractor Extractor { get; }

        IVolumeManager Volume { get; }

        bool KeepScreenOn { get; set; }

        Task<IMediaItem> Play(IMediaItem mediaItem);

        Task Stop();
    }

    public static class CrossMediaManager
    {
        static readonly Lazy<IMediaManager> _current = new Lazy<IMediaManager>(() => new MediaManagerImplementation());

        public static IMediaManager Current => _current.Value;
    }

    public static class MediaManagerExtensions
    {
        public static bool IsPlaying(this IMediaManager mediaManager)
        {
            return mediaManager.State == MediaPlayerState.Playing;
        }

        public static bool IsBuffering(this IMediaManager mediaManager)
        {
            return mediaManager.State == MediaPlayerState.Buffering || mediaManager.State == MediaPlayerState.Loading;
        }
    }

    class MediaManagerImplementation : IMediaManager, IMediaPlayer
    {
        MediaPlayerState _state = MediaPlayerState.Stopped;

        public event EventHandler<StateChangedEventArgs> StateChanged;

        public event EventHandler<MediaItemEventArgs> MediaItemFinished;

        public MediaPlayerState State => _state;

        public IMediaPlayer MediaPlayer => this;

        public IMediaExtractor Extractor { get; } = new MediaExtractor();

        public IVolumeManager Volume { get; } = new VolumeManager();

        public bool KeepScreenOn { get; set; }

        public VideoAspectMode VideoAspect { get; set; }

        public Task<IMediaItem> Play(IMediaItem mediaItem)
        {
            if (mediaItem == null)
                throw new ArgumentNullException(nameof(mediaItem));
            SetState(MediaPlayerState.Loading);
            SetState(MediaPlayerState.Playing);
            return Task.FromResult(mediaItem);
        }

        Task IMediaPlayer.Play(IMediaItem mediaItem)
        {
            return Play(mediaItem);
        }

        public Task Pause()
        {
            if (_state == MediaPlayerState.Playing || _state == MediaPlayerState.Buffering)
                SetState(MediaPlayerState.Paused);
            return Task.CompletedTask;
        }

        public Task Stop()
        {
            SetState(MediaPlayerState.Stopped);
            return Task.CompletedTask;
        }

        void SetState(MediaPlayerState state)
        {
            if (_state == state)
                return;
            _state = state;
            StateChanged?.Invoke(this, new StateChangedEventArgs(state));
        }
    }

    class MediaExtractor : IMediaExtractor
    {
        public Task<IMediaItem> CreateMediaItem(string url)
        {
            return Task.FromResult<IMediaItem>(new MediaItem(url));
        }
    }

    class VolumeManager : IVolumeManager
    {
        bool _muted;

        public event EventHandler<VolumeChangedEventArgs> VolumeChanged;

        public bool Muted
        {
            get => _muted;
            set
            {
                if (_muted == value)
                    return;
                _muted = value;
                VolumeChanged?.Invoke(this, new VolumeChangedEventArgs(value));
            }
        }
    }

    public interface IMediaExtractor
    {
        Task<IMediaItem> CreateMediaItem(string url);
    }
}

namespace MediaManager.Player
{
    public enum MediaPlayerState
    {
        Stopped,
        Loading,
        Buffering,
        Playing,
        Paused,
        Failed
    }

    public interface IMediaPlayer
    {
        VideoAspectMode VideoAspect { get; set; }

        Task Play(IMediaItem mediaItem);

        Task Pause();
    }
}

namespace MediaManager.Video
{
    public enum VideoAspectMode
    {
        None,
        AspectFit,
        AspectFill
    }
}

namespace MediaManager.Volume
{
    public interface IVolumeManager
    {
        event EventHandler<VolumeChangedEventArgs> VolumeChanged;

        bool Muted { get; set; }
    }

    public class VolumeChangedEventArgs : EventArgs
    {
        public VolumeChangedEventArgs(bool muted)
        {
            Muted = muted;
        }

        public bool Muted { get; }
    }
}

namespace MediaManager.Playback
{
    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(MediaPlayerState state)
        {
            State = state;
        }

        public MediaPlayerState State { get; }
    }
}

namespace MediaManager.Media
{
    public class MediaItemEventArgs : EventArgs
    {
    }
}

namespace MediaManager.Library
{
    public enum MediaType
    {
        Default,
        Audio,
        Video,
        Hls
    }

    public interface IMediaItem
    {
        string MediaUri { get; set; }

        MediaType MediaType { get; set; }
    }

    public class MediaItem : IMediaItem
    {
        public MediaItem(string uri)
        {
            MediaUri = uri;
        }

        public string MediaUri { get; set; }

        public MediaType MediaType { get; set; }
    }
}
