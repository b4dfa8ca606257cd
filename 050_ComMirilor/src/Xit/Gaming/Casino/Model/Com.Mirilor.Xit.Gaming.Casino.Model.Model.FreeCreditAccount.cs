/*
 * Wraps a Java object that holds a float balance, a java.util.Date expiration and a string account
 * ID, which managed code can build, read and copy. The public constructor creates the Java object
 * in two JNI steps and binds this wrapper to it. The getters and componentN methods then each call
 * the matching Java method nonvirtually through the shared _members table. Copy sends three values
 * back to Java and wraps the object that comes back. finally blocks free string references and
 * keep Date wrappers alive, so the raw handles passed to Java stay valid for the whole call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditAccount']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/FreeCreditAccount", DoNotGenerateAcw=true)]
	public sealed partial class FreeCreditAccount : global::Java.Lang.Object {
		/// <summary>
		/// Table bound to the Java class by its JNI name. The constructor, the getters and the
		/// methods below each resolve their IDs through it, keyed by name plus signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/FreeCreditAccount", typeof (FreeCreditAccount));

		/// <summary>
		/// Java class handle for bindings that need the class itself rather than an instance.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this type's table to the base class so that inherited calls target this Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the base class which Java class and managed type this wrapper
		/// binds.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object. transfer decides
		/// whether this wrapper takes over that reference.
		/// </summary>
		internal FreeCreditAccount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditAccount']/constructor[@name='FreeCreditAccount' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(FLjava/util/Date;Ljava/lang/String;)V", "")]
		public unsafe FreeCreditAccount (float balance, global::Java.Util.Date? expiration, string? publicAccountId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero. A nonzero handle here means a Java object
			// is already attached, and creating a second one would leave the first unbound.
			if (Handle != IntPtr.Zero)
				return;

			// Converts publicAccountId into a Java string local reference, which the finally block
			// deletes.
			IntPtr native_publicAccountId = JNIEnv.NewString (publicAccountId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (balance);
				// A null Date is sent as a zero handle, which the Java side receives as null.
				__args [1] = new JniArgumentValue ((expiration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiration).Handle);
				__args [2] = new JniArgumentValue (native_publicAccountId);
				// StartCreateInstance allocates the Java object for this runtime type. SetHandle
				// must bind it before FinishCreateInstance runs the Java constructor with the same
				// arguments, because that call is given this wrapper.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(FLjava/util/Date;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FLjava/util/Date;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_publicAccountId);
				// Keeps the managed Date wrapper reachable until this point, so its Java reference
				// is not released while its raw handle is still in the argument array.
				global::System.GC.KeepAlive (expiration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditAccount']/method[@name='getBalance' and count(parameter)=0]"
		public unsafe float Balance {
			[Register ("getBalance", "()F", "")]
			get {
				const string __id = "getBalance.()F";
				// Calls the Java getter nonvirtually, looked up by name and the ()F signature. The
				// float comes back directly, with no reference to release.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditAccount']/method[@name='getExpiration' and count(parameter)=0]"
		public unsafe global::Java.Util.Date? Expiration {
			[Register ("getExpiration", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getExpiration.()Ljava/util/Date;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java Date yields a zero handle, for which GetObject returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditAccount']/method[@name='getPublicAccountId' and count(parameter)=0]"
		public unsafe string? PublicAccountId {
			[Register ("getPublicAccountId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPublicAccountId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString builds a managed string and releases the local reference. A null Java
				// string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditAccount']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()F", "")]
		public unsafe float Component1 ()
		{
			const string __id = "component1.()F";

			// The component1 signature ()F matches getBalance. Both are plain float calls on the
			// same Java object.
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditAccount']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? Component2 ()
		{
			const string __id = "component2.()Ljava/util/Date;";

			// Same Date conversion as Expiration, so a null Java value gives null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditAccount']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";

			// Same string conversion as PublicAccountId.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditAccount']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.lang.String']]"
		[Register ("copy", "(FLjava/util/Date;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/FreeCreditAccount;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditAccount Copy (float balance, global::Java.Util.Date? expiration, string? publicAccountId)
		{
			// C# sees no default values for Java's copy, so all three values must be passed. For
			// example, Copy(5f, acct.Expiration, acct.PublicAccountId) sends a balance of 5
			// together with acct's current date and ID.
			const string __id = "copy.(FLjava/util/Date;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/FreeCreditAccount;";
			IntPtr native_publicAccountId = JNIEnv.NewString (publicAccountId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (balance);
				__args [1] = new JniArgumentValue ((expiration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiration).Handle);
				__args [2] = new JniArgumentValue (native_publicAccountId);
				// Called on this instance nonvirtually. The returned object is wrapped, and the
				// wrapper takes ownership of its local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditAccount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary argument string and keeps expiration alive until the Java
				// call has returned.
				JNIEnv.DeleteLocalRef (native_publicAccountId);
				global::System.GC.KeepAlive (expiration);
			}
		}

	}
}
