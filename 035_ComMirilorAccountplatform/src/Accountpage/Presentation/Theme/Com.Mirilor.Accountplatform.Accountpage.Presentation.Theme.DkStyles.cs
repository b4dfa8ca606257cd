/*
 * Exposes the one shared instance of a Java styles object to managed code. Managed code cannot
 * create a new one and can only read it through Instance.
 */
using System;
using Android.Runtime;


namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme;


[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/theme/DkStyles", DoNotGenerateAcw=true)]
public sealed partial class DkStyles : global::Java.Lang.Object {

	/// <summary>
	/// Reads the Java class's static INSTANCE field on each access and wraps the returned
	/// reference, taking over the local reference. GetObject reuses an existing wrapper for the
	/// same Java object when one is registered, and returns null for a zero handle.
	/// </summary>
	[Register ("INSTANCE")]
	public static global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkStyles Instance {
		get {
			const string __id = "INSTANCE.Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkStyles;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkStyles> (__v.Handle, transfer: global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// This constructor is internal and used only when the runtime wraps an existing Java
	/// reference. The class offers no public way to create a new instance.
	/// </summary>
	internal DkStyles (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Static lookup table for the Java class. The INSTANCE field read above resolves through it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/DkStyles", typeof (DkStyles));
}
