// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration {

	[Register ("com/mirilor/accountplatform/apiclient/configuration/CurrencyCode", DoNotGenerateAcw=true)]
	public partial class CurrencyCode : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/CurrencyCode", typeof (CurrencyCode));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected CurrencyCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/accountplatform/apiclient/configuration/ProductGeoCode", DoNotGenerateAcw=true)]
	public partial class ProductGeoCode : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/ProductGeoCode", typeof (ProductGeoCode));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected ProductGeoCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/accountplatform/apiclient/configuration/Routes", DoNotGenerateAcw=true)]
	public partial class Routes : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/Routes", typeof (Routes));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected Routes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/accountplatform/apiclient/configuration/CAOnCS", DoNotGenerateAcw=true)]
	public partial class CAOnCS : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/CAOnCS", typeof (CAOnCS));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected CAOnCS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL", DoNotGenerateAcw=true)]
	public partial class USCsGALVEREL : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL", typeof (USCsGALVEREL));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected USCsGALVEREL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/accountplatform/apiclient/configuration/UsOrSb", DoNotGenerateAcw=true)]
	public partial class UsOrSb : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/UsOrSb", typeof (UsOrSb));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected UsOrSb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/accountplatform/apiclient/configuration/USPACSClass", DoNotGenerateAcw=true)]
	public partial class USPACSClass : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/USPACSClass", typeof (USPACSClass));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected USPACSClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
