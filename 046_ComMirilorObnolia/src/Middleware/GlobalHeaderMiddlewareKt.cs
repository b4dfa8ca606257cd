/*
 * Wraps a Java class that exposes no callable members here. Beyond the JNI plumbing shared by
 * every wrapper, it only reports its class handle, lookup table and managed type, and instances
 * can only come from Java references through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Middleware;

[global::Android.Runtime.Register ("com/mirilor/obnolia/middleware/GlobalHeaderMiddlewareKt", DoNotGenerateAcw = true)]
public sealed class GlobalHeaderMiddlewareKt : global::Java.Lang.Object {
	/// <summary>
	/// Handle of the Java class, read through _members.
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
	/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
	/// reference.
	/// </summary>
	internal GlobalHeaderMiddlewareKt (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	/// <summary>
	/// Lookup table bound to this one Java class name.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/middleware/GlobalHeaderMiddlewareKt", typeof (GlobalHeaderMiddlewareKt));
}
