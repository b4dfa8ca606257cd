using System;

namespace ALVITIA.Native.ImageLoading
{
    /// <summary>
    /// The platform's image loader behind shared code: the platform sets Instance to its own
    /// service at start, and the shared views clear its memory cache when the app sleeps and hold
    /// its requests while a list scrolls fast. Instance stays null where no loader is set.
    /// </summary>
    public abstract class ImageService
    {
        public static ImageService Instance { get; set; }

        public abstract void ClearMemoryCache();

        public abstract void InvalidateCache(Uri uri);

        /// <summary>
        /// Loaders that can hold pending requests override this and ResumeRequests.
        /// </summary>
        public virtual void PauseRequests()
        {
        }

        public virtual void ResumeRequests()
        {
        }
    }
}
