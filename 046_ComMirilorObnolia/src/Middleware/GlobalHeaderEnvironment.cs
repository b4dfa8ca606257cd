/*
 * Wraps a Java subclass of StoreEnvironment. It adds no members and inherits Io and Middleware
 * from the base wrapper. Only the internal handle constructor exists, so the runtime creates
 * instances from Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Middleware;

[global::Android.Runtime.Register ("com/mirilor/obnolia/middleware/GlobalHeaderEnvironment", DoNotGenerateAcw = true)]
public sealed class GlobalHeaderEnvironment : global::Com.Mirilor.Obnolia.Middleware.StoreEnvironment {
	/// <summary>
	/// Hides the base class_ref so this type reports its own Java class handle.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override nint ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}
	/// <summary>
	/// Forwards the reference and its ownership mode to the protected StoreEnvironment constructor.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Intentional -- required parameter for Kotlin singleton objects.")]
	internal GlobalHeaderEnvironment (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	/// <summary>
	/// Separate lookup table for this Java class; JniPeerMembers returns it, while the inherited Io
	/// and Middleware keep using the base table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/middleware/GlobalHeaderEnvironment", typeof (GlobalHeaderEnvironment));
}
