// Stand-in for the platform services a Xamarin.Forms platform hands to Device.PlatformServices:
// main-thread dispatch onto StubPlatform's main thread, a ticker and timers that really fire,
// named sizes and colours, hashes, downloads and an app store in a folder. There is no native
// control, so native sizes are empty.
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Stub
{
    public class StubPlatformServices : IPlatformServices
    {
        static readonly HttpClient Http = new HttpClient();

        public bool IsInvokeRequired => !StubPlatform.IsMainThread;

        // The app ships for Android only, so its Android branches are the ones that run.
        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => StubPlatform.Post(action);

        public Ticker CreateTicker() => new StubTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                var text = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                    text.Append(b.ToString("x2"));
                return text.ToString();
            }
        }

        // Sizes as the Android platform gives them.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        /// <summary>The colours Xamarin.Forms names (Color.Red ...); any other name has no colour here.</summary>
        public Color GetNamedColor(string name)
        {
            var field = typeof(Color).GetField(name ?? "", BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            return field != null && field.FieldType == typeof(Color) ? (Color)field.GetValue(null) : Color.Default;
        }

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await Http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new StubIsolatedStorageFile();

        public void OpenUriAction(Uri uri)
        {
            lock (StubPlatform.OpenedUris)
                StubPlatform.OpenedUris.Add(uri);
            Console.WriteLine("(open " + uri + ")");
        }

        /// <summary>Runs the callback on the main thread every interval until it returns false.</summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => StubPlatform.Post(() =>
            {
                if (callback())
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                else
                    timer.Dispose();
            }, counts: false), null, interval, Timeout.InfiniteTimeSpan);
        }

        public void QuitApplication() => StubPlatform.QuitRequested = true;

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
            => new SizeRequest(Size.Zero);
    }

    /// <summary>Animation frames about 60 a second, each sent on the main thread.</summary>
    class StubTicker : Ticker
    {
        Timer _timer;
        int _framePending;

        protected override void EnableTimer()
        {
            _timer?.Dispose();
            _timer = new Timer(_ =>
            {
                if (Interlocked.Exchange(ref _framePending, 1) == 1)
                    return;
                StubPlatform.Post(() =>
                {
                    _framePending = 0;
                    SendSignals();
                }, counts: false);
            }, null, 16, 16);
        }

        protected override void DisableTimer()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }

    /// <summary>A phone-sized portrait screen.</summary>
    class StubDeviceInfo : DeviceInfo
    {
        public StubDeviceInfo()
        {
            CurrentOrientation = DeviceOrientation.Portrait;
        }

        public override Size PixelScreenSize => new Size(1080, 1920);

        public override Size ScaledScreenSize => new Size(360, 640);

        public override double ScalingFactor => 3;
    }

    /// <summary>Device.Styles, as a platform gives them to every Application.</summary>
    class StubSystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var resources = new ResourceDictionary();
            resources[Device.Styles.TitleStyleKey] = LabelStyle(NamedSize.Title);
            resources[Device.Styles.SubtitleStyleKey] = LabelStyle(NamedSize.Subtitle);
            resources[Device.Styles.BodyStyleKey] = LabelStyle(NamedSize.Body);
            resources[Device.Styles.CaptionStyleKey] = LabelStyle(NamedSize.Caption);
            resources[Device.Styles.ListItemTextStyleKey] = LabelStyle(NamedSize.Medium);
            resources[Device.Styles.ListItemDetailTextStyleKey] = LabelStyle(NamedSize.Small);
            return resources;
        }

        static Style LabelStyle(NamedSize size)
        {
            var style = new Style(typeof(Label));
            style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(size, typeof(Label)) });
            return style;
        }
    }

    /// <summary>The app's own store, in a folder under the temp directory.</summary>
    class StubIsolatedStorageFile : IIsolatedStorageFile
    {
        static readonly string Root = Path.Combine(Path.GetTempPath(), "xamarin-forms-stub-store");

        static string Full(string path) => Path.Combine(Root, path.TrimStart('/', '\\'));

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access)
            => OpenFileAsync(path, mode, access, FileShare.Read);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            var full = Full(path);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            return Task.FromResult<Stream>(new FileStream(full, mode, access, share));
        }
    }
}
