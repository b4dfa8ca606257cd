/*
 * Wraps a Java object of class com/mirilor/accountplatform/contracts/LoginCommandV4 so managed
 * code can build one from a login, a password and a ChallengeResponse, and read those values back.
 * Every constructor and accessor goes through the static _members table, which finds a Java member
 * by a "name.signature" string and makes the JNI call against this object's Handle. Constructors
 * create the Java object and then bind it to this wrapper. Accessors call Java nonvirtually and
 * turn each returned local reference into a managed string or wrapper that takes ownership of that
 * reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Accountplatform.Contracts {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/contracts/LoginCommandV4", DoNotGenerateAcw=true)]
	public sealed class LoginCommandV4 : global::Com.Mirilor.Accountplatform.Apiclient.ApiRequestBodyBase {
		/// <summary>
		/// Lookup table for this Java class, shared by every instance; each member below finds its
		/// Java method here by name and JNI signature, so the class path must match the Java class
		/// exactly or the lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/LoginCommandV4", typeof (LoginCommandV4));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members; new hides the member of the same
		/// name inherited from ApiRequestBodyBase, so code naming this type gets this class rather
		/// than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the base class, so work it does through JniPeerMembers on this
		/// object resolves against LoginCommandV4's Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType.GetObjectHandleProperty combined with _members.JniPeerType.SetObjectHandleProperty will ensure that XAPeerMembers referenced fields/methods are preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the same Java class handle that class_ref returns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The return object is new each time. The capture of the return value into a variable is a false positive.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the Type that _members was registered with,
		/// LoginCommandV4 itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The return object is new each time. The capture of the return value into a variable is a false positive.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

	
		/// <summary>
		/// Wraps a Java reference that already exists instead of creating one; transfer says
		/// whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal LoginCommandV4 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/constructor[@name='LoginCommandV4' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LoginCommandV4 () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call with IntPtr.Zero binds no Java object, so a Handle that is already set
			// means one is bound and a second must not be created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			 
			// StartCreateInstance produces the Java object for this.GetType() under the "()V"
			// signature, and SetHandle with TransferLocalRef makes this wrapper own that local
			// reference. FinishCreateInstance receives this wrapper and so needs the Handle just
			// set, which is why these three steps must stay in this order.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/constructor[@name='LoginCommandV4' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mirilor.accountplatform.contracts.ChallengeResponse']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse;)V", "")]
		public unsafe LoginCommandV4 (string login, string password, global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse challengeResponse) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor; returning here also means no Java strings
			// are created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Each call makes a new JNI local reference; the finally block deletes both, whether
			// or not construction throws.
			IntPtr native_login = JNIEnv.NewString (login);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				int __a = 0;
				// Three stack slots filled in the order of the JNI signature, login, password,
				// challengeResponse; __a steps 0, 1, 2 as they are written.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [__a++] = new JniArgumentValue (native_login);
				__args [__a++] = new JniArgumentValue (native_password);
				// A null challengeResponse goes to Java as null through IntPtr.Zero; otherwise the
				// wrapper's existing Handle is passed, with no new reference made.
				__args [__a++] = new JniArgumentValue (challengeResponse == null ? IntPtr.Zero : ((global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse) challengeResponse).Handle);
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse;)V", this.GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_login);
				JNIEnv.DeleteLocalRef (native_password);
				// Keeps the challengeResponse wrapper reachable until the JNI calls are done, so
				// its Handle is not released while Java still uses it.
				global::System.GC.KeepAlive (challengeResponse);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType.GetObjectHandleProperty combined with _members.JniPeerType.SetObjectHandleProperty will ensure that XAPeerMembers referenced fields/methods are preserved.")]
		public unsafe global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse ChallengeResponse {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='getChallengeResponse' and count(parameter)=0]"
			[Register ("getChallengeResponse", "()Lcom/mirilor/accountplatform/contracts/ChallengeResponse;", "")]
			get {
				// GetObject wraps the returned local reference as a ChallengeResponse and, through
				// TransferLocalRef, takes over freeing it.
				global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getChallengeResponse.()Lcom/mirilor/accountplatform/contracts/ChallengeResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType.GetObjectHandleProperty combined with _members.JniPeerType.SetObjectHandleProperty will ensure that XAPeerMembers referenced fields/methods are preserved.")]
		public unsafe string Login {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='getLogin' and count(parameter)=0]"
			[Register ("getLogin", "()Ljava/lang/String;", "")]
			get {
				// JNIEnv.GetString copies the Java string into a managed string and, with
				// TransferLocalRef, deletes the local reference afterwards.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLogin.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType.GetObjectHandleProperty combined with _members.JniPeerType.SetObjectHandleProperty will ensure that XAPeerMembers referenced fields/methods are preserved.")]
		public unsafe string Password {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='getPassword' and count(parameter)=0]"
			[Register ("getPassword", "()Ljava/lang/String;", "")]
			get {
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPassword.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Calls the Java method component1 with no arguments; the returned String is converted
			// and its local reference freed as in Login.
			string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/mirilor/accountplatform/contracts/ChallengeResponse;", "")]
		public unsafe global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse Component3 ()
		{
			global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Lcom/mirilor/accountplatform/contracts/ChallengeResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mirilor.accountplatform.contracts.ChallengeResponse']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse;)Lcom/mirilor/accountplatform/contracts/LoginCommandV4;", "")]
		public unsafe global::Com.Mirilor.Accountplatform.Contracts.LoginCommandV4 Copy (string login, string password, global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse challengeResponse)
		{
			// Marshals its arguments like the three-argument constructor, but calls the Java
			// method copy on this object and wraps the LoginCommandV4 it returns instead of
			// binding a new Java object to this wrapper.
			IntPtr native_login = JNIEnv.NewString (login);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				int __a = 0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [__a++] = new JniArgumentValue (native_login);
				__args [__a++] = new JniArgumentValue (native_password);
				__args [__a++] = new JniArgumentValue (challengeResponse == null ? IntPtr.Zero : ((global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse) challengeResponse).Handle);
				// The result is wrapped before the finally block runs, so deleting the two string
				// references there cannot affect it.
				global::Com.Mirilor.Accountplatform.Contracts.LoginCommandV4 __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginCommandV4> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse;)Lcom/mirilor/accountplatform/contracts/LoginCommandV4;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_login);
				JNIEnv.DeleteLocalRef (native_password);
				global::System.GC.KeepAlive (challengeResponse);
			}
		}

	}
}
