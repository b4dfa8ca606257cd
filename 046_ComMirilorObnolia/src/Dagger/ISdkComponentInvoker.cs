/*
 * Wraps any Java object that implements the SdkComponent interface so .NET code can use it as
 * ISdkComponent. The constructor checks the handle against the interface class, then keeps a
 * global reference to the object's concrete class. Inject looks up its method ID on that class
 * once and calls it on each use, and Dispose releases the global reference. The static n_Inject
 * callback runs the other way: it turns Java arguments into wrappers and calls Inject on the
 * managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Dagger;

[global::Android.Runtime.Register ("com/mirilor/obnolia/dagger/SdkComponent", DoNotGenerateAcw = true)]
internal class ISdkComponentInvoker : global::Java.Lang.Object, global::Com.Mirilor.Obnolia.Dagger.ISdkComponent {

	/// <summary>
	/// Keyed by the interface name, so java_class_ref is the interface class, which serves the cast
	/// check in Validate.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/dagger/SdkComponent", typeof (ISdkComponentInvoker));

	static nint java_class_ref { get { return _members.JniPeerType.PeerReference.Handle; }}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override nint ThresholdClass {
		// Returns the per-instance concrete class rather than the interface class, so calls
		// resolve against the object's actual type.
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public static new global::Com.Mirilor.Obnolia.Dagger.ISdkComponent GetObject (nint handle, JniHandleOwnership transfer)
	{
		// Gives a typed ISdkComponent for a raw handle; the transfer mode decides who owns that
		// handle afterwards.
		return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Dagger.ISdkComponent> (handle, transfer)!;
	}

	static nint Validate (nint handle)
	{
		// Runs before the base constructor, so a handle whose object does not implement the
		// interface is rejected with InvalidCastException before any wrapper exists.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mirilor.obnolia.dagger.SdkComponent'.");
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Deletes the global class reference once and then zeroes it, so a second Dispose does not
		// delete it again.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ISdkComponentInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass gives a local reference that ends with the current JNI frame; it is
		// promoted to a global one, and the local one is freed right away.
		var type = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (type);
		JNIEnv.DeleteLocalRef (type);
	}

	/// <summary>
	/// Global reference to the object's concrete Java class; it is zero after Dispose.
	/// </summary>
	nint class_ref;

	static Delegate? cb_inject_Lcom_mirilor_obnolia_GlobalHeaderViewWrapper_;
#pragma warning disable 0169
	static Delegate GetInject_Lcom_mirilor_obnolia_GlobalHeaderViewWrapper_Handler ()
	{
		// The delegate is created on first request and then reused from the static field.
		if (cb_inject_Lcom_mirilor_obnolia_GlobalHeaderViewWrapper_ is null)
			cb_inject_Lcom_mirilor_obnolia_GlobalHeaderViewWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Inject_Lcom_mirilor_obnolia_GlobalHeaderViewWrapper_);
		return cb_inject_Lcom_mirilor_obnolia_GlobalHeaderViewWrapper_;
	}

	static void n_Inject_Lcom_mirilor_obnolia_GlobalHeaderViewWrapper_ (nint jnienv, nint native__this, nint native_globalHeaderViewWrapper)
	{
		// DoNotTransfer: both references belong to the Java caller, so the wrappers must not free
		// them.
		var __this = global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.Dagger.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var globalHeaderViewWrapper = global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.GlobalHeaderViewWrapper> (native_globalHeaderViewWrapper, JniHandleOwnership.DoNotTransfer)!;
		__this.Inject (globalHeaderViewWrapper);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID cached per instance, because it is looked up on this object's concrete class and
	/// so is not shared.
	/// </summary>
	IntPtr id_inject_Lcom_mirilor_obnolia_GlobalHeaderViewWrapper_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.dagger']/class[@name='SdkComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='com.mirilor.obnolia.GlobalHeaderViewWrapper']]"
	public unsafe void Inject (global::Com.Mirilor.Obnolia.GlobalHeaderViewWrapper globalHeaderViewWrapper)
	{
		if (id_inject_Lcom_mirilor_obnolia_GlobalHeaderViewWrapper_ == IntPtr.Zero)
			id_inject_Lcom_mirilor_obnolia_GlobalHeaderViewWrapper_ = JNIEnv.GetMethodID (class_ref, "inject", "(Lcom/mirilor/obnolia/GlobalHeaderViewWrapper;)V");
		JValue* __args = stackalloc JValue [1];
		// A null argument becomes a zero handle, which Java receives as null.
		__args [0] = new JValue ((globalHeaderViewWrapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) globalHeaderViewWrapper).Handle);
		// Calls the method virtually on the wrapped object, using the cached ID and the
		// one-element argument array.
		JNIEnv.CallVoidMethod (Handle, id_inject_Lcom_mirilor_obnolia_GlobalHeaderViewWrapper_, __args);
	}
}
