using System;
using System.Collections.Generic;

namespace ALVITIA.Native.ImageLoading
{
    /// <summary>
    /// The app's image loader, one for the process (Instance, set by the platform at start): it
    /// can pause its requests while a list scrolls fast and resume them, forget what it holds in
    /// memory, and drop one image so it is fetched again. This base keeps only the bookkeeping; a
    /// platform loader (Glide on Android) does the loading.
    /// </summary>
    public class ImageService
    {
        private static ImageService _instance;
        private readonly HashSet<Uri> _invalidated = new HashSet<Uri>();

        public static ImageService Instance
        {
            get => _instance ??= new ImageService();
            set => _instance = value;
        }

        public bool IsPaused { get; private set; }

        /// <summary>The images dropped since the memory cache was last cleared.</summary>
        public IReadOnlyCollection<Uri> Invalidated => _invalidated;

        public virtual void PauseRequests() => IsPaused = true;

        public virtual void ResumeRequests() => IsPaused = false;

        public virtual void ClearMemoryCache() => _invalidated.Clear();

        public virtual void InvalidateCache(Uri uri)
        {
            if (uri != null)
            {
                _invalidated.Add(uri);
            }
        }
    }
}
