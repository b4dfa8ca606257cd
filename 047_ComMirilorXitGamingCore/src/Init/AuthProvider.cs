/*
 * Wraps a Java AuthProvider object for managed code. The constructor creates the Java instance
 * from an authentication provider and binds this wrapper to it, and IsLoggedIn calls the Java
 * method of that name and returns its StateFlow. Every member resolves the Java class and its
 * members through the static _members table, which is initialized before its first use.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Mirilor.Xit.Gaming.Core.Init {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init']/class[@name='AuthProvider']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/init/AuthProvider", DoNotGenerateAcw=true)]
	public sealed partial class AuthProvider : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the Java class handle held by _members to other code in the assembly; new hides
		/// the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type
		/// to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal AuthProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init']/class[@name='AuthProvider']/constructor[@name='AuthProvider' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.core.init.AuthenticationProvider']]"
		[Register (".ctor", "(Lcom/mirilor/xit/gaming/core/init/AuthenticationProvider;)V", "")]
		public unsafe AuthProvider (global::Com.Mirilor.Xit.Gaming.Core.Init.IAuthenticationProvider? authenticationProvider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already bound to a Java instance, so no
			// second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "(Lcom/mirilor/xit/gaming/core/init/AuthenticationProvider;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (authenticationProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationProvider).Handle);
				// The Java object is allocated first. SetHandle then takes over its local
				// reference, and only after that does FinishCreateInstance complete construction
				// with this wrapper bound.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the provider's wrapper reachable until the Java call has returned, so its
				// handle stays valid while Java uses it.
				global::System.GC.KeepAlive (authenticationProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init']/class[@name='AuthProvider']/method[@name='isLoggedIn' and count(parameter)=0]"
		[Register ("isLoggedIn", "()Lkotlinx/coroutines/flow/StateFlow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow IsLoggedIn ()
		{
			const string __id = "isLoggedIn.()Lkotlinx/coroutines/flow/StateFlow;";
			// Calls isLoggedIn on the bound Java object; TransferLocalRef lets the returned
			// wrapper take over the local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; every member above reads class and method
		/// information through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/init/AuthProvider", typeof (AuthProvider));
	}
}
