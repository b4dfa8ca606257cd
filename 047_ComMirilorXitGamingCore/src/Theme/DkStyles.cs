/*
 * Exposes a Java singleton to managed code through JNI: the static Instance property reads the
 * class's static INSTANCE field on each access and wraps the reference it gets. Apart from
 * Instance it carries only the JNI plumbing overrides, all backed by the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Core.Theme {
	/// <java-name>com/mirilor/xit/gaming/core/theme/DkStyles</java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/theme/DkStyles", DoNotGenerateAcw=true)]
	public sealed class DkStyles : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Mirilor.Xit.Gaming.Core.Theme.DkStyles Instance {
			get {
				// GetObject takes ownership of the local reference from the field read and returns
				// a managed peer for it; the field key pairs the name with its JNI type
				// descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.DkStyles> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/xit/gaming/core/theme/DkStyles;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/theme/DkStyles", typeof (DkStyles));

		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly reaches the object only through Instance.
		/// </summary>
		internal DkStyles (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
