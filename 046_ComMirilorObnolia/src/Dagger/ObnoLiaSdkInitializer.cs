/*
 * Wraps a Java singleton class whose single object is read from its static INSTANCE field.
 * Instance fetches that field and wraps it, and Initialize then passes an Android Context and an
 * optional event-tracking bridge to the Java initialize method on that object. The field and the
 * method are both found through the _members table by "name.signature" keys, so callers obtain the
 * object through Instance and call Initialize on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Dagger;

/// <summary>
///     <para>Kotlin singleton class (object).</para>
/// </summary>
[global::Android.Runtime.Register ("com/mirilor/obnolia/dagger/ObnoLiaSdkInitializer", DoNotGenerateAcw = true)]
public sealed class ObnoLiaSdkInitializer : global::Java.Lang.Object {
	/// <summary>
	/// Handle of the Java class, shared by every use of this type.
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
	/// Takes an existing Java reference; instances come from Instance, not from new.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Intentional -- required parameter for Kotlin singleton objects.")]
	internal ObnoLiaSdkInitializer (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	[global::Android.Runtime.Register ("INSTANCE")]
	public static global::Com.Mirilor.Obnolia.Dagger.ObnoLiaSdkInitializer Instance {
		get {
			// Reads INSTANCE again on each access and hands the local reference it returns over to
			// the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Dagger.ObnoLiaSdkInitializer> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/obnolia/dagger/ObnoLiaSdkInitializer;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The field and method keys below are resolved against the Java class named here.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/dagger/ObnoLiaSdkInitializer", typeof (ObnoLiaSdkInitializer));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.dagger']/class[@name='ObnoLiaSdkInitializer']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.obnolia.tracking.EventTrackingBridge']]"
	[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Lcom/mirilor/obnolia/tracking/EventTrackingBridge;)V", "")]
	public unsafe void Initialize (global::Android.Content.Context context, global::Com.Mirilor.Obnolia.Tracking.IEventTrackingBridge? eventTrackingBridge)
	{
		const string __id = "initialize.(Landroid/content/Context;Lcom/mirilor/obnolia/tracking/EventTrackingBridge;)V";
		try {
			// Two-slot argument array on the stack, filled in the order of the Java signature:
			// context first, then the bridge.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Context is not marked nullable, but a null one is still sent as a zero handle, which
			// Java sees as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null bridge is allowed and reaches Java as null.
			__args [1] = new global::Java.Interop.JniArgumentValue ((eventTrackingBridge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventTrackingBridge).Handle);
			// Non-virtual call to the initialize declared on this sealed class.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Both wrappers stay alive until the Java call returns, so neither handle can be
			// released mid-call.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (eventTrackingBridge);
		}
	}
}
