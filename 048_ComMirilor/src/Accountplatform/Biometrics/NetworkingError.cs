/*
 * Wraps a Java error object built from a single string, which can also be passed wherever a
 * previous biometric attempt or a Java serializable object is expected. The public constructor
 * turns the managed string into a JNI local reference, allocates the Java object, binds it to this
 * wrapper, runs the Java constructor and then frees the string reference. SerializedName reads a
 * string back through the same static member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Biometrics {



	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='NetworkingError']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/accountplatform/biometrics/NetworkingError", DoNotGenerateAcw=true)]
	public sealed partial class NetworkingError : global::Java.Lang.Object, global::Com.Mirilor.Accountplatform.Biometrics.IPreviousBiometricAttempt, global::Java.IO.ISerializable {

		/// <summary>
		/// JNI class handle, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static table so that base-class calls dispatch against NetworkingError.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point that wraps an existing Java instance; the Java constructor is not
		/// run on this path.
		/// </summary>
		internal NetworkingError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='NetworkingError']/constructor[@name='NetworkingError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NetworkingError (string? error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, and creating a second Java
			// object here would leave the first one unused, so construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// This method owns the local reference and releases it in the finally block.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_error);
				// Allocation and construction are separate steps: StartCreateInstance creates the
				// object, SetHandle binds it to this wrapper and takes over the local reference,
				// and only then does FinishCreateInstance run the Java constructor with the string
				// argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when the Java constructor throws; deleting the local reference does
				// not affect the Java object that was built from it.
				JNIEnv.DeleteLocalRef (native_error);
			}
		}
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/biometrics/NetworkingError", typeof (NetworkingError));

		public unsafe string? SerializedName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='NetworkingError']/method[@name='getSerializedName' and count(parameter)=0]"
			[Register ("getSerializedName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSerializedName.()Ljava/lang/String;";
				// A virtual call, so an override in a Java subclass would be used. GetString takes
				// over and frees the returned local reference, and a null Java string comes back
				// as null.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
