/*
 * Makes the Java class com/dk/glide/okhttp3/OkHttpAppModule, a Glide AppGlideModule subclass,
 * usable from C# through JNI. One static peer-members table, keyed by the Java class name,
 * supplies the class handle, the threshold properties, the constructor and both static calls. The
 * public constructor creates a Java instance only when no handle exists yet. The static methods
 * forward to areComponentsRegistered and setOkHttpClient and return their Java boolean results.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;
using Java.Interop;

namespace ALVITIA.Glide.OkHttp3 {
	[global::Android.Runtime.Register ("com/dk/glide/okhttp3/OkHttpAppModule", DoNotGenerateAcw=true)]
	public class OkHttpAppModule : global::Bumptech.Glide.Module.AppGlideModule {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OkHttpAppModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dk/glide/okhttp3/OkHttpAppModule", typeof (OkHttpAppModule));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OkHttpAppModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance already backs this object, so creating
			// another would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into start and finish calls so that SetHandle can bind the new
				// Java object to this instance between them, taking over the local reference.
				JniObjectReference native =  _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (native.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dk.glide.okhttp3']/class[@name='OkHttpAppModule']/method[@name='areComponentsRegistered' and count(parameter)=0]"
		[global::Android.Runtime.Register ("areComponentsRegistered", "()Z", "")]
		public static unsafe bool AreComponentsRegistered ()
		{
			// The id joins the Java method name and its JNI signature (no arguments, boolean
			// result), which is how the static method is looked up.
			const string __id = "areComponentsRegistered.()Z";

			try {
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dk.glide.okhttp3']/class[@name='OkHttpAppModule']/method[@name='setOkHttpClient' and count(parameter)=1 and parameter[1][@type='okhttp3.OkHttpClient']]"
		[global::Android.Runtime.Register ("setOkHttpClient", "(Lokhttp3/OkHttpClient;)Z", "")]
		public static unsafe bool SetOkHttpClient (global::Square.OkHttp3.OkHttpClient client)
		{
			const string __id = "setOkHttpClient.(Lokhttp3/OkHttpClient;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null client is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((client == null) ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps client reachable until the JNI call returns, so its handle stays valid.
				global::System.GC.KeepAlive (client);
			}
		}

	}
}
