// Stand-in for AndroidX's FileProvider (androidx.core.content), which hands a file to another app
// under a content:// address; the provider is the Android runtime's, so this throws
// JniUnavailableException.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Core.Content
{
	public partial class FileProvider : Android.Content.ContentProvider
	{
		protected FileProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public static Android.Net.Uri GetUriForFile (Android.Content.Context context, string authority, Java.IO.File file) => throw new JniUnavailableException ("FileProvider.GetUriForFile");
	}
}
