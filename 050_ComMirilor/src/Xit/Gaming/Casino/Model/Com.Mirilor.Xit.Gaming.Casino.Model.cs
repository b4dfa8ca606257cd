// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {

	[Register ("com/mirilor/xit/gaming/casino/model/Game", DoNotGenerateAcw=true)]
	public partial class Game : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/Game", typeof (Game));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected Game (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/casino/model/JackpotWonEvents", DoNotGenerateAcw=true)]
	public partial class JackpotWonEvents : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/JackpotWonEvents", typeof (JackpotWonEvents));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected JackpotWonEvents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/casino/model/PotAmountChangedEvents", DoNotGenerateAcw=true)]
	public partial class PotAmountChangedEvents : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/PotAmountChangedEvents", typeof (PotAmountChangedEvents));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected PotAmountChangedEvents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/casino/model/UnrestrictedFreeCreditBalance", DoNotGenerateAcw=true)]
	public partial class UnrestrictedFreeCreditBalance : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/UnrestrictedFreeCreditBalance", typeof (UnrestrictedFreeCreditBalance));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected UnrestrictedFreeCreditBalance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/casino/model/Meta", DoNotGenerateAcw=true)]
	public partial class Meta : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/Meta", typeof (Meta));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected Meta (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/casino/model/PlayerJackpotPotDetailsModel", DoNotGenerateAcw=true)]
	public partial class PlayerJackpotPotDetailsModel : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/PlayerJackpotPotDetailsModel", typeof (PlayerJackpotPotDetailsModel));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected PlayerJackpotPotDetailsModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/casino/model/Pot", DoNotGenerateAcw=true)]
	public partial class Pot : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/Pot", typeof (Pot));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected Pot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/casino/model/PCJPOptStatus", DoNotGenerateAcw=true)]
	public partial class PCJPOptStatus : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/PCJPOptStatus", typeof (PCJPOptStatus));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected PCJPOptStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("Unknown")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Model.PCJPOptStatus Unknown {
			get {
				const string __id = "Unknown.Lcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.PCJPOptStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("OptedIn")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Model.PCJPOptStatus OptedIn {
			get {
				const string __id = "OptedIn.Lcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.PCJPOptStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("NotOptedIn")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Model.PCJPOptStatus NotOptedIn {
			get {
				const string __id = "NotOptedIn.Lcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.PCJPOptStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}

	[Register ("com/mirilor/xit/gaming/casino/model/RestrictedFreeCredits", DoNotGenerateAcw=true)]
	public partial class RestrictedFreeCredits : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/RestrictedFreeCredits", typeof (RestrictedFreeCredits));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected RestrictedFreeCredits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/casino/model/CasinoCredits", DoNotGenerateAcw=true)]
	public partial class CasinoCredits : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/CasinoCredits", typeof (CasinoCredits));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected CasinoCredits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/casino/model/Credit", DoNotGenerateAcw=true)]
	public partial class Credit : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/Credit", typeof (Credit));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected Credit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/casino/model/ErrorStatus", DoNotGenerateAcw=true)]
	public partial class ErrorStatus : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/ErrorStatus", typeof (ErrorStatus));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected ErrorStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
