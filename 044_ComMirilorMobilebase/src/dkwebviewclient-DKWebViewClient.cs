/*
 * Exposes a Java WebViewClient subclass to managed code as a peer object. Every member forwards to
 * Java through JNI using one shared static member table keyed by the Java class name. Construction
 * either wraps an existing Java reference or creates a new Java instance and adopts its handle.
 * The two properties call Java accessors non-virtually and convert references in each direction,
 * and a nested Companion type wraps the Kotlin companion class the same way.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewClient']"
namespace Com.Mirilor.Mobilebase {
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/mobilebase/DKWebViewClient", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class DKWebViewClient : global::Android.Webkit.WebViewClient
	{
		/// <summary>
		/// Every member of this class looks up its Java method through this table by a
		/// "name.signature" key, so each key string below must match the Java method's name and JNI
		/// signature exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/DKWebViewClient", typeof (DKWebViewClient));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the binding runtime this wrapper's own Java class
		/// and managed type, which it compares with an instance's actual type when it decides how
		/// to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DKWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DKWebViewClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this peer, so the
			// constructor stops instead of making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Start creates the Java instance for the runtime type, SetHandle adopts its local
			// reference, and finish completes construction with this peer bound; the three calls
			// must stay in this order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("logTag")]
		public const string LogTag = "dkWebviewClient";

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Required to preserve API")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static", Justification = "Required to preserve API")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to preserve API")]
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 LoadErrorHook {
			[Register ("getLoadErrorHook", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getLoadErrorHook.()Lkotlin/jvm/functions/Function1;";
				// The call is non-virtual, so the Java accessor declared on this class runs even
				// if a subclass overrides it; a null Java result comes back as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLoadErrorHook", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setLoadErrorHook.(Lkotlin/jvm/functions/Function1;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null hook is passed to Java as a null reference instead of throwing.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the hook's wrapper reachable until the JNI call has returned, so its
					// Java reference is not released mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewClient']/method[@name='getScript']"
		public unsafe global::System.Collections.Generic.IList<InjectableScript> Script {
			[Register ("getScript", "()Ljava/util/List;", "")]
			get {
				const string __id = "getScript.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<InjectableScript>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setScript", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setScript.(Ljava/util/List;)V";
				// This local Java reference belongs to the setter, and the finally block deletes
				// it once the call returns or throws.
				var native_value = global::Android.Runtime.JavaList<InjectableScript>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// This is a Kotlin companion object
		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewClient']/class[@name='Companion']"
		[global::Android.Runtime.RegisterAttribute ("com/mirilor/mobilebase/DKWebViewClient$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Separate table for the nested Java class, so companion lookups resolve against it
			/// and not against the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/DKWebViewClient$Companion", typeof (global::Com.Mirilor.Mobilebase.DKWebViewClient.Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Kotlin marker parameter only selects this constructor signature; null is
					// sent as a null reference.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __o = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}
