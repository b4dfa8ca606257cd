// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Drarebex.Client {

	[Register ("com/drarebex/client/DrareBexClientLocationServiceType", DoNotGenerateAcw=true)]
	public sealed partial class DrareBexClientLocationServiceType : Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/drarebex/client/DrareBexClientLocationServiceType", typeof (DrareBexClientLocationServiceType));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		internal DrareBexClientLocationServiceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("GPS_LOCATION")]
		public static global::Com.Drarebex.Client.DrareBexClientLocationServiceType? GpsLocation {
			get {
				const string __id = "GPS_LOCATION.Lcom/drarebex/client/DrareBexClientLocationServiceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.DrareBexClientLocationServiceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WIFI_AND_MOBILE_NETWORK_LOCATION")]
		public static global::Com.Drarebex.Client.DrareBexClientLocationServiceType? WifiAndMobileNetworkLocation {
			get {
				const string __id = "WIFI_AND_MOBILE_NETWORK_LOCATION.Lcom/drarebex/client/DrareBexClientLocationServiceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.DrareBexClientLocationServiceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[Register ("com/drarebex/client/getMessage", DoNotGenerateAcw=true)]
	public partial class GetMessage : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/drarebex/client/getMessage", typeof (GetMessage));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected GetMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
