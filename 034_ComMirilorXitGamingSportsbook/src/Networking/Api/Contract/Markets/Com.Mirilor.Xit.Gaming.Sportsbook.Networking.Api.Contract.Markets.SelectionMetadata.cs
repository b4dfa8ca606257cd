/*
 * Wraps a Java object that holds two nullable strings, a bet percent and a handle percent, so
 * managed code can create it, read it and copy it over JNI. Every member resolves through the
 * single static _members table, which finds the Java class by its JNI path and each method by a
 * name plus signature string. The public constructor builds the Java object and binds it to this
 * wrapper. The getters, Component1/Component2 and Copy then call Java methods nonvirtually on that
 * bound object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets;

/// <summary>
/// DoNotGenerateAcw means the Java class must already exist. This path must match it exactly, or
/// every lookup through _members fails at run time.
/// </summary>
[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SelectionMetadata", DoNotGenerateAcw=true)]
public sealed class SelectionMetadata : global::Java.Lang.Object {
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	internal SelectionMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe SelectionMetadata (string? betPercent, string? handlePercent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when a handle is already bound, so no second Java object is created for
		// this wrapper.
		if (Handle != IntPtr.Zero)
			return;

		// Both Java strings are created as local references before the try, so the finally below
		// can free them whether construction succeeds or throws.
		var native_betPercent = JNIEnv.NewString (betPercent);
		var native_handlePercent = JNIEnv.NewString (handlePercent);
		const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_betPercent);
			__args [1] = new JniArgumentValue (native_handlePercent);
			// The three calls run in a fixed order. Creation is started with the (String, String)
			// constructor signature, the resulting reference is bound through SetHandle, and only
			// then is creation finished on this wrapper with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Only the argument strings are deleted here; the new object's reference was already
			// handed to the wrapper by SetHandle with TransferLocalRef.
			JNIEnv.DeleteLocalRef (native_betPercent);
			JNIEnv.DeleteLocalRef (native_handlePercent);
		}
	}

	public unsafe string? BetPercent {
		[global::Android.Runtime.Register ("getBetPercent", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getBetPercent.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// With TransferLocalRef, GetString reads the Java string into a managed one and takes
			// over the local reference it received, so the caller has nothing left to free.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe string? HandlePercent {
		[global::Android.Runtime.Register ("getHandlePercent", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getHandlePercent.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Calls the Java method component1 along the same read path as the getters; which value it
	/// returns is decided by the Java class.
	/// </summary>
	[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
	public unsafe string? Component1 ()
	{
		const string __id = "component1.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
	public unsafe string? Component2 ()
	{
		const string __id = "component2.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Returns the object the Java copy method builds from the two strings passed in. Both must be
	/// supplied, for example Copy(BetPercent, "55") to pass the current bet percent along with a
	/// new handle percent.
	/// </summary>
	[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SelectionMetadata;", "")]
	public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SelectionMetadata? Copy (string? betPercent, string? handlePercent)
	{
		var native_betPercent = JNIEnv.NewString (betPercent);
		var native_handlePercent = JNIEnv.NewString (handlePercent);
		const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SelectionMetadata;";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_betPercent);
			__args [1] = new JniArgumentValue (native_handlePercent);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// GetObject wraps the returned reference as a SelectionMetadata and takes over its
			// local reference; the two argument strings are still freed in finally.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.SelectionMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_betPercent);
			JNIEnv.DeleteLocalRef (native_handlePercent);
		}
	}

	/// <summary>
	/// Lookup table shared by every member above. A wrong class path or a changed Java signature
	/// shows up only when a member is first used.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/SelectionMetadata", typeof (SelectionMetadata));
}
