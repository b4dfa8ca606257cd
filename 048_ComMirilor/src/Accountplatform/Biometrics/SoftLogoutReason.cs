/*
 * Exposes a Java enum of soft-logout reasons to managed code. Each static property reads one enum
 * constant from its Java static field, found by name and type descriptor, and wraps the returned
 * local reference. ValueOf and Values call the enum's static valueOf and values methods. All
 * lookups share the single static _members table, which as a static readonly field is set during
 * type initialisation, before any getter can use it. The type is sealed and its only constructor
 * is the runtime wrapping one, so no constants can be created from C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Biometrics {



	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/accountplatform/biometrics/SoftLogoutReason", DoNotGenerateAcw=true)]
	public sealed partial class SoftLogoutReason : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='DifferentDeviceLogin']"
		[Register ("DifferentDeviceLogin")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason DifferentDeviceLogin {
			// Every constant getter follows the same pattern: it reads the static field through
			// _members and wraps the result as a SoftLogoutReason. TransferLocalRef lets the
			// wrapper take over and release the local reference the field read returns.
			get {
				// The id is the Java field name, a dot, and then the field's JNI type descriptor;
				// both parts must match the Java class exactly, or the field lookup fails at run
				// time.
				const string __id = "DifferentDeviceLogin.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				// The null-forgiving operator only silences the nullable warning and performs no
				// check, so a null field value would reach callers as null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='EnvironmentChanged']"
		[Register ("EnvironmentChanged")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason EnvironmentChanged {
			// No value is cached in managed code: each access reads the Java field again and makes
			// a new GetObject call.
			get {
				const string __id = "EnvironmentChanged.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='FixPermissionFlowNoContinue']"
		[Register ("FixPermissionFlowNoContinue")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason FixPermissionFlowNoContinue {
			// The C# property name can change freely, but the Register name and the __id must keep
			// the Java constant name, or the getter binds to nothing.
			get {
				const string __id = "FixPermissionFlowNoContinue.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='ForceLogin']"
		[Register ("ForceLogin")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason ForceLogin {
			get {
				const string __id = "ForceLogin.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='GamingTaskRestart']"
		[Register ("GamingTaskRestart")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason GamingTaskRestart {
			get {
				const string __id = "GamingTaskRestart.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='Inactivity']"
		[Register ("Inactivity")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason Inactivity {
			get {
				const string __id = "Inactivity.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='LogoutAfterDeposit']"
		[Register ("LogoutAfterDeposit")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason LogoutAfterDeposit {
			get {
				const string __id = "LogoutAfterDeposit.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='LostPlayspan']"
		[Register ("LostPlayspan")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason LostPlayspan {
			get {
				const string __id = "LostPlayspan.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='NewHardClose']"
		[Register ("NewHardClose")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason NewHardClose {
			get {
				const string __id = "NewHardClose.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='NoVID']"
		[Register ("NoVID")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason NoVID {
			// Casing follows the Java constant exactly; ValueOf("NoVID") returns this constant,
			// while ValueOf("NoVid") fails.
			get {
				const string __id = "NoVID.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='Other']"
		[Register ("Other")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason Other {
			// Other is an ordinary constant like the rest; nothing in this class uses it as a
			// default or fallback for unknown names.
			get {
				const string __id = "Other.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='PlayTimeLimitReached']"
		[Register ("PlayTimeLimitReached")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason PlayTimeLimitReached {
			get {
				const string __id = "PlayTimeLimitReached.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='Restricted']"
		[Register ("Restricted")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason Restricted {
			get {
				const string __id = "Restricted.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/field[@name='SignOut']"
		[Register ("SignOut")]
		public static global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason SignOut {
			// Values returns every constant the Java enum declares, in Java declaration order, and
			// that order need not match the alphabetical order of these properties.
			get {
				const string __id = "SignOut.Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI class handle of the enum, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static table so that base-class calls, including those inherited from
		/// Java.Lang.Enum, dispatch against this Java class.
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

		/// <summary>
		/// Used together with ThresholdClass by the base class when it decides how to dispatch
		/// calls on a wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap the enum references that the getters, ValueOf and Values
		/// return.
		/// </summary>
		internal SoftLogoutReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason ValueOf (string? value)
		{
			// The name becomes a JNI local reference, and the finally block deletes it whether or
			// not valueOf succeeds.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java's valueOf matches the exact constant name. ValueOf("ForceLogin") returns
				// that constant, an unknown or differently cased name makes Java throw
				// IllegalArgumentException, and a null name makes it throw NullPointerException;
				// these Java exceptions surface in the caller as managed exceptions.
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;", __args);
				// Wraps the returned reference and takes ownership of it, so the local reference
				// is released by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='SoftLogoutReason']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason[] Values ()
		{
			// GetArray turns the Java array into a managed SoftLogoutReason[] and releases the
			// array's local reference. The result is a managed array, so changing its slots
			// affects neither the Java enum nor later calls, each of which builds a new array.
			return (global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason));
		}
		/// <summary>
		/// Static table keyed on the enum's JNI name; every field and method id in this class is
		/// looked up through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/biometrics/SoftLogoutReason", typeof (SoftLogoutReason));
	}
}
