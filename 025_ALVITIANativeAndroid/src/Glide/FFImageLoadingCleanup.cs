/*
 * Deletes an on-disk image cache folder named FFSimpleDiskCache from the app's cache directory on
 * a background thread. Run hands the work to the thread pool and returns at once.
 * DeleteCacheDirectory builds the folder path and, if the folder exists, DeleteRecursive removes
 * it depth-first. Any exception raised along the way is logged as a warning and does not
 * propagate.
 */
using Android.App;
using Android.Content;
using Java.IO;
using System.IO;
using System.Threading.Tasks;

namespace ALVITIA.Native.Android.Glide
{
    public static class FFImageLoadingCleanup
    {
        public static void Run()
        {
            // The task is not awaited, so the caller never learns when deletion finishes or
            // whether it failed.
            Task.Run(DeleteCacheDirectory);
        }

        private static void DeleteCacheDirectory()
        {
            try
            {
                var context = new ContextWrapper(Application.Context);
                var cacheDirectoryPath = context.CacheDir.AbsolutePath;
                var ffimageloadingDirectoryPath = Path.Combine(
                    cacheDirectoryPath,
                    "FFSimpleDiskCache"
                );
                var ffimageloadingFile = new Java.IO.File(ffimageloadingDirectoryPath);
                if (ffimageloadingFile.Exists())
                {
                    DeleteRecursive(ffimageloadingFile);
                }
            }
            catch (System.Exception ex)
            {
                GlideForms.Warn(
                    ex.Message
                );
            }
        }

        /// <summary>
        /// Children are deleted before their parent because a Java directory delete only succeeds
        /// once the directory is empty.
        /// </summary>
        static void DeleteRecursive(Java.IO.File fileOrDirectory)
        {
            if (fileOrDirectory.IsDirectory)
            {
                foreach (Java.IO.File child in fileOrDirectory.ListFiles())
                {
                    DeleteRecursive(child);
                }
            }

            fileOrDirectory.Delete();
        }
    }
}
