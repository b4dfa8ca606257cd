/*
 * Wraps a Java broadcast receiver so managed code can create one, call its onReceive, and override
 * OnReceive in a subclass. Calls from managed code go through _members, which finds the Java class
 * and its methods by JNI signature. Calls from Java into an override enter through a cached
 * delegate and the static n_ method, which wraps the raw handles again.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;


namespace Com.Singular.Sdk {
	[Register ("com/singular/sdk/SingularInstallReceiver", DoNotGenerateAcw = true)]
	public class SingularInstallReceiver : global::Android.Content.BroadcastReceiver {
		/// <summary>
		/// Every member below finds its Java method here by name plus JNI signature string, so each
		/// signature string must match the Java method exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/SingularInstallReceiver", typeof (SingularInstallReceiver));

		static Delegate? cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected SingularInstallReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SingularInstallReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and only its managed peer is
			// being built, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java class. SetHandle with
			// TransferLocalRef keeps a lasting reference and frees the local one, and
			// FinishCreateInstance then completes the constructor call.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			// Built once and then reused; the Register attribute on OnReceive names this method.
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			// The references belong to the calling Java frame, hence DoNotTransfer. The !
			// operators only silence null warnings; no handle is checked here.
			var __this = Java.Lang.Object.GetObject<SingularInstallReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var intent = Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReceive (context, intent);
		}

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context? context, global::Android.Content.Intent? intent)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null argument reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
			} finally {
				// Keeps both wrappers alive until the Java call returns, so their handles cannot
				// be freed by collection while Java still uses them.
				GC.KeepAlive (context);
				GC.KeepAlive (intent);
			}
		}

	}
}
