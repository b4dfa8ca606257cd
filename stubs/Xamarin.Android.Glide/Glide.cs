// Stand-in for the Xamarin.Android.Glide binding (com.bumptech.glide.module.AppGlideModule),
// in the generator's shape; a call that would reach Java throws JniUnavailableException.
using System;
using Android.Runtime;
using Java.Interop;

namespace Bumptech.Glide.Module
{
	[Register ("com/bumptech/glide/module/LibraryGlideModule", DoNotGenerateAcw = true)]
	public abstract partial class LibraryGlideModule : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bumptech/glide/module/LibraryGlideModule", typeof (LibraryGlideModule));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected LibraryGlideModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/bumptech/glide/module/AppGlideModule", DoNotGenerateAcw = true)]
	public abstract partial class AppGlideModule : Bumptech.Glide.Module.LibraryGlideModule
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bumptech/glide/module/AppGlideModule", typeof (AppGlideModule));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected AppGlideModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
