/*
 * Wraps two Java wager classes so managed code can build and read them through JNI: a cash-out
 * request holding a CashOutInformation object and a float amount, and a response holding a token
 * string and a boxed Java Integer. Each wrapper keeps one static JniPeerMembers table keyed by the
 * Java class name. Every constructor, getter and copy call goes through that table to find and
 * invoke the Java member by its JNI signature. Arguments go out as stack-allocated
 * JniArgumentValue arrays, and results come back as local references that become managed strings
 * or wrapped peers. Only the Java handle is held on the managed side, so each property read calls
 * into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Wager {

	/// <java-name>com/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/CashOutOperationRequest</java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/CashOutOperationRequest", DoNotGenerateAcw=true)]
	public sealed partial class CashOutOperationRequest : global::Java.Lang.Object {
		/// <summary>
		/// Shared per-class table that resolves and caches the Java class and its method IDs by
		/// name and signature; every member below invokes Java through it, so the class name string
		/// must match the registered Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/CashOutOperationRequest", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Wager.CashOutOperationRequest));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer table so any code that needs
		/// the jclass uses the lookup the instance calls rely on.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Our Java.Interop fork preserves all members which may be referenced from Java.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class as the threshold, so the base Object machinery treats this type
		/// as the boundary of the bound hierarchy.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Our Java.Interop fork preserves all members which may be referenced from Java.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, the type registered in _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Our Java.Interop fork preserves all members which may be referenced from Java.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes
		/// ownership of the reference or leaves it with the caller.
		/// </summary>
		internal CashOutOperationRequest (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java instance from the two values; the base call starts with no handle so
		/// the Java object can be created below and attached.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;F)V", "")]
		public unsafe CashOutOperationRequest (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation? cashOutInformation, float cashOutAmount)
			: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means the Java side created this peer itself, so creating
			// a second Java object must be skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Two slots, matching the object and float parameters in the constructor
				// signature, in the same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((cashOutInformation == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cashOutInformation).Handle);
				__args [1] = new JniArgumentValue (cashOutAmount);
				// Creates the Java object using the constructor signature and the actual runtime
				// type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;F)V", this.GetType (), __args);
				// The handle must be attached before FinishCreateInstance runs, so the Java object
				// is already bound to this wrapper when construction completes; the local
				// reference is handed over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;F)V", this, __args);
			} finally {
				// Keeps the argument wrapper reachable until the JNI call is done, so its Java
				// reference is not released while the raw handle in __args is still in use.
				global::System.GC.KeepAlive (cashOutInformation);
			}
		}

		/// <summary>
		/// Reads the amount from the Java getter on every access; the value is a 32-bit float,
		/// matching the F in the signature.
		/// </summary>
		public unsafe float CashOutAmount {
			// Metadata.xml XPath method reference: path="/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='CashOutOperationRequest']/method[@name='getCashOutAmount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCashOutAmount", "()F", "")]
			get {
				const string __id = "getCashOutAmount.()F";
				try {
					// Nonvirtual call runs this class's own getter directly, which matches a
					// sealed type with no overrides.
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the nested information object by calling the Java getter and wrapping the
		/// result.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation CashOutInformation {
			// Metadata.xml XPath method reference: path="/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='CashOutOperationRequest']/method[@name='getCashOutInformation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCashOutInformation", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;", "")]
			get {
				const string __id = "getCashOutInformation.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject takes over the local reference and returns a managed wrapper for
					// the Java object, reusing an existing peer where one is registered.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='CashOutOperationRequest']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation Component1 ()
		{
			// Calls the Java component1 method, which has the same signature as
			// getCashOutInformation, so it reads the same object as the property.
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='CashOutOperationRequest']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()F", "")]
		public unsafe float Component2 ()
		{
			// Reads the float through component2, with the same result type as getCashOutAmount.
			const string __id = "component2.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='CashOutOperationRequest']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.CashOutInformation'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;F)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/CashOutOperationRequest;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Wager.CashOutOperationRequest? Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation? cashOutInformation, float cashOutAmount)
		{
			// Copy calls Java copy on this instance with new values and returns the separate
			// object it produces; this instance is not changed.
			const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;F)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/CashOutOperationRequest;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null information becomes a zero handle, so the Java copy receives null for that
				// field.
				__args [0] = new JniArgumentValue ((cashOutInformation == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cashOutInformation).Handle);
				__args [1] = new JniArgumentValue (cashOutAmount);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object as a new managed peer that owns the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Wager.CashOutOperationRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the argument wrapper alive until the Java copy call returns.
				global::System.GC.KeepAlive (cashOutInformation);
			}
		}
	}

	/// <java-name>com/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/EnterpriseJwtResponse</java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/EnterpriseJwtResponse", DoNotGenerateAcw=true)]
	public sealed partial class EnterpriseJwtResponse : global::Java.Lang.Object {
		/// <summary>
		/// Same per-class lookup table as above, keyed by the response class name and type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/EnterpriseJwtResponse", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Wager.EnterpriseJwtResponse));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Our Java.Interop fork preserves all members which may be referenced from Java.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Our Java.Interop fork preserves all members which may be referenced from Java.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Our Java.Interop fork preserves all members which may be referenced from Java.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapper for an existing Java response handle, with ownership controlled by transfer.
		/// </summary>
		internal EnterpriseJwtResponse (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='EnterpriseJwtResponse']/constructor[@name='EnterpriseJwtResponse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Integer;)V", "")]
		public unsafe EnterpriseJwtResponse (string? token, global::Java.Lang.Integer? expiresIn)
			: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The managed string has to be turned into a Java string local reference before it can
			// go into the argument array.
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_token);
				// The expiry is a Java Integer object, not a primitive int, so it can be absent;
				// null is sent as a zero handle.
				__args [1] = new JniArgumentValue ((expiresIn == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) expiresIn).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Integer;)V", this.GetType (), __args);
				// Attaching the handle before FinishCreateInstance binds the new Java object to
				// this wrapper, as in the request constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Integer;)V", this, __args);
			} finally {
				// Frees the temporary Java string in finally, so the local reference is released
				// even when construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				// Keeps the Integer wrapper alive until the JNI constructor call has used its
				// handle.
				global::System.GC.KeepAlive (expiresIn);
			}
		}

		/// <summary>
		/// Fetches the boxed expiry from Java on every read and wraps it as a Java Integer peer.
		/// </summary>
		public unsafe global::Java.Lang.Integer ExpiresIn {
			// Metadata.xml XPath method reference: path="/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='EnterpriseJwtResponse']/method[@name='getExpiresIn' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExpiresIn", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getExpiresIn.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the token from Java on each access; GetString copies it into a managed string and
		/// releases the local reference.
		/// </summary>
		public unsafe string? Token {
			// Metadata.xml XPath method reference: path="/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='EnterpriseJwtResponse']/method[@name='getToken' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getToken.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='EnterpriseJwtResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// component1 has the token getter's signature, so it returns the token as a managed
			// string too.
			const string __id = "component1.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='EnterpriseJwtResponse']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component2 ()
		{
			// component2 gives back the same boxed Integer type as ExpiresIn.
			const string __id = "component2.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A zero handle from Java yields null here, which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='EnterpriseJwtResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/Integer;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/EnterpriseJwtResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Wager.EnterpriseJwtResponse? Copy (string? token, global::Java.Lang.Integer? expiresIn)
		{
			// Asks Java for a new response with the given token and expiry; the current instance
			// keeps its own values.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/Integer;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/EnterpriseJwtResponse;";
			// The token becomes a temporary Java string that lives only for this call.
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue ((expiresIn == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) expiresIn).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the new Java response and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Wager.EnterpriseJwtResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the temporary string in finally avoids leaking a local reference if
				// the copy call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				global::System.GC.KeepAlive (expiresIn);
			}
		}
	}
}
