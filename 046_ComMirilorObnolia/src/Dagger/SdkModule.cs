/*
 * Wraps the Java class com/mirilor/obnolia/dagger/SdkModule, which C# code creates from a Context
 * and an event tracking bridge, the same two arguments SdkDaggerInjector takes. The public
 * constructor passes both to the Java constructor as JNI references and then binds this wrapper to
 * the new object. The internal constructor only wraps a reference the runtime already holds. All
 * lookups go through the static _members table.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Dagger {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.dagger']/class[@name='SdkModule']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/dagger/SdkModule", DoNotGenerateAcw=true)]
	public sealed partial class SdkModule : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for com/mirilor/obnolia/dagger/SdkModule, resolved once through
		/// _members and hiding the base class version.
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
			// Comes from _members, like class_ref, so both name the same Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is non-public as it will be used by the runtime.
		internal SdkModule (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.dagger']/class[@name='SdkModule']/constructor[@name='SdkModule' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.obnolia.tracking.EventTrackingBridge']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/mirilor/obnolia/tracking/EventTrackingBridge;)V", "")]
		public unsafe SdkModule (global::Android.Content.Context? context, global::Com.Mirilor.Obnolia.Tracking.IEventTrackingBridge? eventTrackingBridge) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already given this wrapper a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Nulls are sent as IntPtr.Zero; non-null arguments pass their existing handles.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The bridge must be a Java-backed object for this cast to succeed; otherwise it
				// throws InvalidCastException before any Java call.
				__args [1] = new global::Java.Interop.JniArgumentValue ((eventTrackingBridge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventTrackingBridge).Handle);
				// Creates the Java object; SetHandle then takes over the local reference, and
				// Finish completes construction in that order.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/mirilor/obnolia/tracking/EventTrackingBridge;)V", this.GetType (), __args);
				SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/mirilor/obnolia/tracking/EventTrackingBridge;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until Java has used their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventTrackingBridge);
			}
		}

		/// <summary>
		/// Resolved once for the type; the JNI name and typeof must both refer to SdkModule.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/obnolia/dagger/SdkModule", typeof (SdkModule));
	}
}
#pragma warning restore 1591
