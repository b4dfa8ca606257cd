/*
 * Binds the Java class com/mirilor/accountplatform/util/NetworkConnectivityManager, a
 * ConnectivityManager.NetworkCallback subclass, for use from managed code. The public constructor
 * builds the Java object from an Android Context over JNI and links this wrapper to it. The State
 * property then returns a Kotlin coroutines Flow obtained from the Java getState method.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mirilor.Accountplatform.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='NetworkConnectivityManager']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/util/NetworkConnectivityManager", DoNotGenerateAcw=true)]
	public sealed class NetworkConnectivityManager : global::Android.Net.ConnectivityManager.NetworkCallback {
		/// <summary>
		/// Maps the JNI class name to this type; the constructor and State both look up their Java
		/// members here by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/util/NetworkConnectivityManager", typeof (NetworkConnectivityManager));

		internal static new IntPtr class_ref {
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
		/// Used when an existing Java instance is wrapped; transfer says whether the wrapper takes
		/// over that reference.
		/// </summary>
		internal NetworkConnectivityManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='NetworkConnectivityManager']/constructor[@name='NetworkConnectivityManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NetworkConnectivityManager (global::Android.Content.Context? context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means the peer is being built around an existing Java
			// object, so no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is passed as a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance creates the Java object, SetHandle gives this wrapper
				// ownership of the returned local reference, and FinishCreateInstance completes
				// construction with the same signature; these three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI calls have finished, so its handle stays
				// valid while Java reads it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='NetworkConnectivityManager']/method[@name='getState' and count(parameter)=0]"
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow State {
			[global::Android.Runtime.Register ("getState", "()Lkotlinx/coroutines/flow/Flow;", "")]
			get {
				const string __id = "getState.()Lkotlinx/coroutines/flow/Flow;";
		
				// Calls getState without virtual dispatch and wraps the returned local reference,
				// which the wrapper then owns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
