/*
 * Wraps a Java object that pairs a double amount with a java.util.Date expiration. The
 * constructor, both getters, the componentN methods and Copy reach the Java class through the
 * shared _members table, keyed by JNI name and signature. No string is passed, so no Java local
 * reference has to be created or deleted. The only cleanup is keeping the Date wrapper alive until
 * each call finishes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditBalanceModel']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/FreeCreditBalanceModel", DoNotGenerateAcw=true)]
	public sealed partial class FreeCreditBalanceModel : global::Java.Lang.Object {
		/// <summary>
		/// Per-type table of Java field and method IDs, bound to the class by its JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/FreeCreditBalanceModel", typeof (FreeCreditBalanceModel));

		/// <summary>
		/// Raw Java class handle for bindings that need the class reference.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets inherited Java.Lang.Object members dispatch against this class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, identifies the exact Java class and managed type of this binding to
		/// the base.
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
		/// Wraps an existing Java reference. transfer sets whether the wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal FreeCreditBalanceModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditBalanceModel']/constructor[@name='FreeCreditBalanceModel' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='java.util.Date']]"
		[Register (".ctor", "(DLjava/util/Date;)V", "")]
		public unsafe FreeCreditBalanceModel (double amount, global::Java.Util.Date? expirationDate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so that no second Java object
			// is made for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Written as a JNI double, which matches the D in the signature string. The slot
				// type and the signature must change together.
				__args [0] = new JniArgumentValue (amount);
				// A null expirationDate becomes a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((expirationDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expirationDate).Handle);
				// Allocates the Java object, binds it to this wrapper, and only then runs the Java
				// constructor, which needs the bound wrapper.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(DLjava/util/Date;)V", this.GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DLjava/util/Date;)V", this, __args);
			} finally {
				// Keeps the Date wrapper reachable so that its handle in the argument array stays
				// valid until construction ends.
				global::System.GC.KeepAlive (expirationDate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditBalanceModel']/method[@name='getAmount' and count(parameter)=0]"
		public unsafe double Amount {
			[Register ("getAmount", "()D", "")]
			get {
				const string __id = "getAmount.()D";
				// Nonvirtual call with signature ()D. The double is returned as is, with no
				// reference to manage.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditBalanceModel']/method[@name='getExpirationDate' and count(parameter)=0]"
		public unsafe global::Java.Util.Date? ExpirationDate {
			[Register ("getExpirationDate", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getExpirationDate.()Ljava/util/Date;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns null when the Java getter returns null; otherwise the wrapper takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditBalanceModel']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()D", "")]
		public unsafe double Component1 ()
		{
			const string __id = "component1.()D";

			// Same ()D signature as getAmount.
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditBalanceModel']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? Component2 ()
		{
			const string __id = "component2.()Ljava/util/Date;";

			// Same Date conversion as ExpirationDate.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FreeCreditBalanceModel']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='java.util.Date']]"
		[Register ("copy", "(DLjava/util/Date;)Lcom/mirilor/xit/gaming/casino/model/FreeCreditBalanceModel;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditBalanceModel Copy (double amount, global::Java.Util.Date? expirationDate)
		{
			// Both values must be given, since C# has no defaults here. To change only the amount,
			// pass the current ExpirationDate along with the new amount.
			const string __id = "copy.(DLjava/util/Date;)Lcom/mirilor/xit/gaming/casino/model/FreeCreditBalanceModel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue ((expirationDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expirationDate).Handle);
				// Invokes Java's copy on this instance and wraps the returned
				// FreeCreditBalanceModel, taking ownership of its local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.FreeCreditBalanceModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds expirationDate alive until the Java call has used its handle.
				global::System.GC.KeepAlive (expirationDate);
			}
		}

	}
}
