/*
 * Wraps a Java credential-status subclass so managed code can create one from a string and read
 * that string back through Value. One static peer-members table, keyed by the JNI class name,
 * serves every lookup: the class handle, the threshold overrides, the constructor and the getter.
 * An instance either wraps an existing Java reference through the internal constructor or creates
 * a new Java object. Creation runs StartCreateInstance, then SetHandle, then FinishCreateInstance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Contracts {

	/// <java-name>com/mirilor/accountplatform/contracts/Unknown</java-name>
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/contracts/Unknown", DoNotGenerateAcw=true)]
	public sealed class Unknown : global::Com.Mirilor.Accountplatform.Contracts.CredentialStatus {

		/// <summary>
		/// The only JNI lookup table for this class; each property, the constructor and the getter
		/// below read from it rather than resolving the class themselves.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/Unknown", typeof (Unknown));

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The new modifier hides the base type's class_ref, so code in this assembly gets this
		/// subclass's Java class handle and not the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference.
		/// </summary>
		internal Unknown (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Unknown']/constructor[@name='Unknown' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Unknown (string? value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			// A nonzero handle means a Java object is already bound to this peer, so creating
			// another would leave that one unowned.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The local string reference is deleted in the finally block, whether or not
			// construction throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new object's handle is bound to this peer between the two create calls, so
				// FinishCreateInstance works on an object this wrapper already owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Unknown']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				try {
					// Nonvirtual call to getValue on this object; TransferLocalRef makes GetString
					// release the returned local reference after copying it into a managed string.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

	}
}
