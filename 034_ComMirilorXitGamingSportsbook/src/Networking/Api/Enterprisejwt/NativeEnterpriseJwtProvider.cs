/*
 * Wraps a Java object that implements IEnterpriseJwtProvider, built from an auth provider and a
 * wager service. This makes it a value that can be given to the EnterpriseJwtManager constructor
 * or to GetOrFetchToken. Its one bound operation registers a Kotlin one-argument function with the
 * Java object as a JWT callback. Construction and registration both pass existing Java objects by
 * handle and keep their managed wrappers alive until the JNI call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Enterprisejwt {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.enterprisejwt']/class[@name='NativeEnterpriseJwtProvider']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/enterprisejwt/NativeEnterpriseJwtProvider", DoNotGenerateAcw=true)]
	public sealed partial class NativeEnterpriseJwtProvider : global::Java.Lang.Object, global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IEnterpriseJwtProvider {
		/// <summary>
		/// Handle of the Java class behind this wrapper.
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
			// Tells the Java.Lang.Object base which Java class and managed type this peer stands
			// for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance, for example one handed back from Java code as an
		/// IEnterpriseJwtProvider.
		/// </summary>
		internal NativeEnterpriseJwtProvider (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.enterprisejwt']/class[@name='NativeEnterpriseJwtProvider']/constructor[@name='NativeEnterpriseJwtProvider' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.core.init.AuthProvider'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.networking.api.service.WagerService']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/core/init/AuthProvider;Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/WagerService;)V", "")]
		public unsafe NativeEnterpriseJwtProvider (global::Com.Mirilor.Xit.Gaming.Core.Init.AuthProvider? authProvider, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IWagerService? wagerService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is bound, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both collaborators are passed by their JNI handles; a null argument reaches the
				// Java constructor as null.
				__args [0] = new JniArgumentValue ((authProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authProvider).Handle);
				__args [1] = new JniArgumentValue ((wagerService is null) ? IntPtr.Zero : ((global::Java.Lang.Object) wagerService).Handle);
				// Allocates the Java object, binds it to this wrapper, then runs the two-argument
				// Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/core/init/AuthProvider;Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/WagerService;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/core/init/AuthProvider;Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/WagerService;)V", this, __args);
			} finally {
				// Prevents either managed wrapper from being collected while the Java constructor
				// still uses its handle.
				global::System.GC.KeepAlive (authProvider);
				global::System.GC.KeepAlive (wagerService);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.enterprisejwt']/class[@name='NativeEnterpriseJwtProvider']/method[@name='registerReceiveJWTCallback' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("registerReceiveJWTCallback", "(Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe void RegisterReceiveJWTCallback (global::Kotlin.Jvm.Functions.IFunction1? onJwtToken)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback is passed as a kotlin.jvm.functions.Function1 handle, so it must be
				// a Java-visible object implementing that interface; null passes a Java null.
				__args [0] = new JniArgumentValue ((onJwtToken is null) ? IntPtr.Zero : ((global::Java.Lang.Object) onJwtToken).Handle);
					// Dispatches virtually through the Java object's own class instead of calling
					// a fixed implementation.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("registerReceiveJWTCallback.(Lkotlin/jvm/functions/Function1;)V", this, __args);
			} finally {
				// Keeps the callback wrapper reachable for the length of the registration call;
				// this line does not cover anything after the call returns.
				global::System.GC.KeepAlive (onJwtToken);
			}
		}

		/// <summary>
		/// Binds this wrapper to its Java class by JNI name; the constructor and the callback
		/// registration both resolve their methods through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/enterprisejwt/NativeEnterpriseJwtProvider", typeof (NativeEnterpriseJwtProvider));
	}
}
