/*
 * Base wrapper for a generic Java class whose type parameter is State; that parameter is kept only
 * as metadata and does not appear on the C# type. Io reads a coroutine dispatcher from Java, and
 * Middleware returns the Java list of one-argument Kotlin functions. Middleware is virtual, and
 * the handler pair below lets Java call back into a managed override: Java invokes
 * n_GetMiddleware, which reads the managed property and hands the list back as a new JNI
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Middleware;

[global::Android.Runtime.Register ("com/mirilor/obnolia/middleware/StoreEnvironment", DoNotGenerateAcw = true)]
[global::Java.Interop.JavaTypeParameters (new string [] {"State"})]
public class StoreEnvironment : global::Java.Lang.Object {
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
	// Protected so that subclasses such as GlobalHeaderEnvironment can wrap their own Java
	// references.
	protected StoreEnvironment (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	public unsafe global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher Io {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.middleware']/class[@name='StoreEnvironment']/method[@name='getIo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getIo", "()Lkotlinx/coroutines/CoroutineDispatcher;", "")]
		get {
			const string __id = "getIo.()Lkotlinx/coroutines/CoroutineDispatcher;";
			// Non-virtual: the getter runs the getIo declared on StoreEnvironment, even for
			// subclass instances.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The dispatcher wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getMiddleware;
#pragma warning disable 0169
	// Named in the Register attribute of Middleware, so the runtime asks for it when a managed
	// override must be reachable from Java; the delegate is built once and then cached.
	static Delegate GetGetMiddlewareHandler ()
	{
		if (cb_getMiddleware is null)
			cb_getMiddleware = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMiddleware);
		return cb_getMiddleware;
	}

	static nint n_GetMiddleware (nint jnienv, nint native__this)
	{
		// DoNotTransfer: the Java caller still owns the reference to this object.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Middleware.StoreEnvironment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the managed property, so any override runs, and returns the list to Java as a new
		// local JNI reference.
		return global::Android.Runtime.JavaList<global::Kotlin.Jvm.Functions.IFunction1>.ToLocalJniHandle (__this.Middleware);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.middleware']/class[@name='StoreEnvironment']/method[@name='getMiddleware' and count(parameter)=0]"
	[global::Android.Runtime.Register ("getMiddleware", "()Ljava/util/List;", "GetGetMiddlewareHandler")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Kotlin.Jvm.Functions.IFunction1> Middleware {
		get {
			const string __id = "getMiddleware.()Ljava/util/List;";
			// Virtual call, so a Java subclass's getMiddleware is the one that runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java List as an IList of IFunction1 and takes over its local
			// reference.
			return global::Android.Runtime.JavaList<global::Kotlin.Jvm.Functions.IFunction1>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Lookup table used by Io and Middleware, including when they run on subclass instances.
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/middleware/StoreEnvironment", typeof (StoreEnvironment));
}
