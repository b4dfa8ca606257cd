/*
 * Wraps the Java class com/mirilor/obnolia/dagger/SdkDaggerInjector, so C# code can create it from
 * an Android Context and an event tracking bridge. The public constructor turns both arguments
 * into JNI references, creates the Java object with them, and binds this wrapper to it. The
 * internal constructor only wraps a reference the runtime already has. Every lookup shares the
 * static _members table for this class.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Dagger {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.dagger']/class[@name='SdkDaggerInjector']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/dagger/SdkDaggerInjector", DoNotGenerateAcw=true)]
	public sealed partial class SdkDaggerInjector : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for com/mirilor/obnolia/dagger/SdkDaggerInjector, looked up once and
		/// cached by _members. The "new" modifier hides the Java.Lang.Object version, so code
		/// inside this type uses this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The peer members associated with this instance.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports this class's JNI handle from _members, the same value as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is non-public as it will be used by the runtime.
		internal SdkDaggerInjector (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.dagger']/class[@name='SdkDaggerInjector']/constructor[@name='SdkDaggerInjector' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.obnolia.tracking.EventTrackingBridge']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/mirilor/obnolia/tracking/EventTrackingBridge;)V", "")]
		public unsafe SdkDaggerInjector (global::Android.Content.Context? context, global::Com.Mirilor.Obnolia.Tracking.IEventTrackingBridge? eventTrackingBridge) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this point means the Java object already exists, so no second
			// one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null context is sent to Java as a null JNI reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The cast to Java.Lang.Object expects the bridge to be a Java-backed object; a
				// plain C# class that only implements the interface makes this cast throw
				// InvalidCastException.
				__args [1] = new global::Java.Interop.JniArgumentValue ((eventTrackingBridge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventTrackingBridge).Handle);
				// Start, SetHandle and Finish must run in this order, each with the signature
				// string given in the Register attribute.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/mirilor/obnolia/tracking/EventTrackingBridge;)V", this.GetType (), __args);
				SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/mirilor/obnolia/tracking/EventTrackingBridge;)V", this, __args);
			} finally {
				// Both KeepAlive calls hold the argument wrappers until the Java constructor has
				// used their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventTrackingBridge);
			}
		}

		/// <summary>
		/// The JNI name here must match the Java class, or every lookup above fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/obnolia/dagger/SdkDaggerInjector", typeof (SdkDaggerInjector));
	}
}
#pragma warning restore 1591
