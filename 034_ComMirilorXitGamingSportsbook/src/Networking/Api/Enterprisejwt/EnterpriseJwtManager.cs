/*
 * Lets managed code create a Java object from three collaborators: a JWT provider, an auth
 * provider and a wager service. The three objects are passed to the Java constructor by their
 * existing JNI handles. No members other than construction are bound here, so after creation the
 * object is used by passing it to Java code rather than by calling into it from C#. Any argument
 * that is null reaches Java as a null reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Enterprisejwt {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.enterprisejwt']/class[@name='EnterpriseJwtManager']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/enterprisejwt/EnterpriseJwtManager", DoNotGenerateAcw=true)]
	public sealed partial class EnterpriseJwtManager : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the bound Java class, read from _members.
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
			// Reports the bound Java class and managed type to the Java.Lang.Object base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java instance under the given ownership rule.
		/// </summary>
		internal EnterpriseJwtManager (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.enterprisejwt']/class[@name='EnterpriseJwtManager']/constructor[@name='EnterpriseJwtManager' and count(parameter)=3 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.init.EnterpriseJwtProvider'] and parameter[2][@type='com.mirilor.xit.gaming.core.init.AuthProvider'] and parameter[3][@type='com.mirilor.xit.gaming.sportsbook.networking.api.service.WagerService']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/init/EnterpriseJwtProvider;Lcom/mirilor/xit/gaming/core/init/AuthProvider;Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/WagerService;)V", "")]
		public unsafe EnterpriseJwtManager (global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IEnterpriseJwtProvider? externalEnterpriseJwtProvider, global::Com.Mirilor.Xit.Gaming.Core.Init.AuthProvider? authProvider, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IWagerService? wagerService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this peer already owns a Java object, so no duplicate instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each argument is cast to Java.Lang.Object to reach its JNI handle, and null
				// becomes IntPtr.Zero. No new local references are made here, so the finally block
				// has nothing to delete.
				__args [0] = new JniArgumentValue ((externalEnterpriseJwtProvider is null) ? IntPtr.Zero : ((global::Java.Lang.Object) externalEnterpriseJwtProvider).Handle);
				__args [1] = new JniArgumentValue ((authProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authProvider).Handle);
				__args [2] = new JniArgumentValue ((wagerService is null) ? IntPtr.Zero : ((global::Java.Lang.Object) wagerService).Handle);
				// The Java object is allocated first and bound to this wrapper by SetHandle; only
				// then does FinishCreateInstance run its constructor with the three handles.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/init/EnterpriseJwtProvider;Lcom/mirilor/xit/gaming/core/init/AuthProvider;Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/WagerService;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/init/EnterpriseJwtProvider;Lcom/mirilor/xit/gaming/core/init/AuthProvider;Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/WagerService;)V", this, __args);
			} finally {
				// Keeps each managed wrapper reachable until the JNI calls return, so a collection
				// cannot finalize one while the Java constructor is still using its handle.
				global::System.GC.KeepAlive (externalEnterpriseJwtProvider);
				global::System.GC.KeepAlive (authProvider);
				global::System.GC.KeepAlive (wagerService);
			}
		}

		/// <summary>
		/// Per-class binding keyed by the JNI class name, used for both creation calls above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/enterprisejwt/EnterpriseJwtManager", typeof (EnterpriseJwtManager));
	}
}
