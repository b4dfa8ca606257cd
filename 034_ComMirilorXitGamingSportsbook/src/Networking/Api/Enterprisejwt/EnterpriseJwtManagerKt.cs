/*
 * Exposes a static Java method that fetches a token from a given JWT provider and follows the
 * Kotlin suspend-function calling convention. The caller supplies the provider and a Kotlin
 * Continuation. The call returns either a result right away or a suspension marker, in which case
 * the result arrives later through that continuation. No instances are created from C#; the call
 * goes through the static-method side of _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Enterprisejwt {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.enterprisejwt']/class[@name='EnterpriseJwtManagerKt']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/enterprisejwt/EnterpriseJwtManagerKt", DoNotGenerateAcw=true)]
	public sealed partial class EnterpriseJwtManagerKt : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class that owns the static method.
		/// </summary>
		internal new static nint class_ref {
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
		protected override nint ThresholdClass {
			// Reports the bound Java class and managed type to the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java instance of this class has to be wrapped.
		/// </summary>
		internal EnterpriseJwtManagerKt (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.enterprisejwt']/class[@name='EnterpriseJwtManagerKt']/method[@name='getOrFetchToken' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.init.EnterpriseJwtProvider'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[global::Android.Runtime.Register ("getOrFetchToken", "(Lcom/mirilor/xit/gaming/sportsbook/init/EnterpriseJwtProvider;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? GetOrFetchToken (global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IEnterpriseJwtProvider? obj, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The provider and the continuation are passed by their existing handles, and null
				// becomes a Java null.
				__args [0] = new JniArgumentValue ((obj is null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue ((_completion is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				// This is a static call, so no instance is passed. The return type is Object
				// because a suspend function can return either its value or the suspension marker,
				// and the caller has to tell the two apart.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOrFetchToken.(Lcom/mirilor/xit/gaming/sportsbook/init/EnterpriseJwtProvider;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", __args);
				// Wraps whatever came back as a plain Java.Lang.Object and takes over the local
				// reference; the caller casts it or checks it for the suspension marker.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers alive until the static call has returned.
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (_completion);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/enterprisejwt/EnterpriseJwtManagerKt", typeof (EnterpriseJwtManagerKt));
	}
}
