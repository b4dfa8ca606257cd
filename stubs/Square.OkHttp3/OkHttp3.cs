// Stand-in for the Square.OkHttp3 binding (okhttp3.OkHttpClient), in the generator's shape;
// a call that would reach Java throws JniUnavailableException.
using System;
using Android.Runtime;
using Java.Interop;

namespace Square.OkHttp3
{
	[Register ("okhttp3/OkHttpClient", DoNotGenerateAcw = true)]
	public partial class OkHttpClient : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("okhttp3/OkHttpClient", typeof (OkHttpClient));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected OkHttpClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// The client's response cache (okhttp3.Cache), for the app's image cache invalidation: reading
// the cached URLs needs the Java side.
namespace Square.OkHttp3
{
	public partial class OkHttpClient
	{
		public virtual Cache Cache () => throw new JniUnavailableException ("OkHttpClient.Cache");
	}

	public sealed partial class Cache : Java.Lang.Object
	{
		public Java.Util.IIterator Urls () => throw new JniUnavailableException ("Cache.Urls");
	}
}
