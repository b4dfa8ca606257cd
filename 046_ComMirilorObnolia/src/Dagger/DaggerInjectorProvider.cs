/*
 * Exposes a Java class to .NET so managed code can read the SdkComponent it holds and replace it.
 * Each member forwards to a Java method through the shared _members table, which finds methods by
 * their "name.signature" keys. The getter turns the returned Java reference into an ISdkComponent
 * wrapper, and SetInjector passes a wrapper's handle back to Java. The class is sealed, and only
 * the runtime builds instances, through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Dagger;

[global::Android.Runtime.Register ("com/mirilor/obnolia/dagger/DaggerInjectorProvider", DoNotGenerateAcw = true)]
public sealed class DaggerInjectorProvider : global::Java.Lang.Object {
	/// <summary>
	/// JNI handle of the Java class itself, read from _members; it is the same handle that
	/// ThresholdClass returns.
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
	/// Used when Java hands a reference to .NET; transfer states whether this wrapper takes over
	/// that JNI reference.
	/// </summary>
	internal DaggerInjectorProvider (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	public unsafe global::Com.Mirilor.Obnolia.Dagger.ISdkComponent Instance {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.dagger']/class[@name='DaggerInjectorProvider']/method[@name='getInstance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getInstance", "()Lcom/mirilor/obnolia/dagger/SdkComponent;", "")]
		get {
			const string __id = "getInstance.()Lcom/mirilor/obnolia/dagger/SdkComponent;";
			// Non-virtual call: the class is sealed, so the getInstance declared on this Java
			// class is the one that runs.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the local reference from the call to the wrapper, so it is
			// not left open in the JNI frame.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Dagger.ISdkComponent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.dagger']/class[@name='DaggerInjectorProvider']/method[@name='setInjector' and count(parameter)=1 and parameter[1][@type='com.mirilor.obnolia.dagger.SdkComponent']]"
	[global::Android.Runtime.Register ("setInjector", "(Lcom/mirilor/obnolia/dagger/SdkComponent;)V", "")]
	public unsafe void SetInjector (global::Com.Mirilor.Obnolia.Dagger.ISdkComponent? injector)
	{
		const string __id = "setInjector.(Lcom/mirilor/obnolia/dagger/SdkComponent;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null injector is sent as a zero handle, which Java sees as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((injector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) injector).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the wrapper alive until the Java call returns, so its handle cannot be
			// released while Java still reads it.
			global::System.GC.KeepAlive (injector);
		}
	}

	/// <summary>
	/// Lookup table bound to this Java class name; every member above resolves its Java method
	/// through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/dagger/DaggerInjectorProvider", typeof (DaggerInjectorProvider));
}
