/*
 * Wraps a Java object holding a sport's id, name and integer sort order, so managed code can
 * construct it, read its three values and copy it over JNI. All calls resolve through the static
 * _members table by JNI name and signature. The string members pass through local references that
 * are freed or handed over on every path. The int values travel directly as primitives.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets;

[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Sport", DoNotGenerateAcw=true)]
public sealed class Sport : global::Java.Lang.Object {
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

	/// <summary>
	/// Lets the runtime wrap a Java Sport that already exists, such as the one returned by Copy.
	/// The transfer value decides whether this wrapper takes over the given reference.
	/// </summary>
	internal Sport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
	public unsafe Sport (string? id, string? name, int sortOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already bound means the Java object exists, so construction stops here
		// instead of creating another one.
		if (Handle != IntPtr.Zero)
			return;

		var native_id = JNIEnv.NewString (id);
		var native_name = JNIEnv.NewString (name);
		const string __id = "(Ljava/lang/String;Ljava/lang/String;I)V";
		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_id);
			__args [1] = new JniArgumentValue (native_name);
			// sortOrder goes in as a plain JNI int, so it needs no local reference; that is why
			// the finally frees only the two strings.
			__args [2] = new JniArgumentValue (sortOrder);
			// Start, SetHandle and Finish must stay in this order. The signature in __id, (String,
			// String, int), must match the Java constructor, or the call fails at run time.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_id);
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	public unsafe string? Id {
		[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe string? Name {
		[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe int SortOrder {
		[global::Android.Runtime.Register ("getSortOrder", "()I", "")]
		get {
			const string __id = "getSortOrder.()I";
			// An int return comes back as a value, not a reference, so there is nothing to convert
			// or delete, unlike the string getters above.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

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
	/// Calls the Java method component3, the only component here with an int signature; what it
	/// returns is decided by the Java class.
	/// </summary>
	[global::Android.Runtime.Register ("component3", "()I", "")]
	public unsafe int Component3 ()
	{
		const string __id = "component3.()I";
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		return __rm;
	}

	/// <summary>
	/// All three values must be passed. For example, Copy(Id, Name, 2) sends the current id and
	/// name with a new sort order of 2, and the result is whatever the Java copy method builds from
	/// them.
	/// </summary>
	[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;I)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Sport;", "")]
	public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport? Copy (string? id, string? name, int sortOrder)
	{
		var native_id = JNIEnv.NewString (id);
		var native_name = JNIEnv.NewString (name);
		const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;I)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Sport;";
		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_id);
			__args [1] = new JniArgumentValue (native_name);
			__args [2] = new JniArgumentValue (sortOrder);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// GetObject wraps the returned reference as a Sport and takes over its local
			// reference, while the finally still frees the two argument strings.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_id);
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	/// <summary>
	/// Single lookup table for the class. Every method id string above is resolved against the Java
	/// class named by this path.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Sport", typeof (Sport));
}
