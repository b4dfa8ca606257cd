/*
 * Exposes a Java enum to .NET. Each static property reads one enum constant from the Java class
 * through JNI, and ValueOf and Values call the enum's static valueOf and values methods. Every
 * enum-level lookup goes through the shared _members table, which binds this managed type to its
 * Java class by JNI name and resolves fields and methods from name-and-signature strings. Results
 * come back as JNI local references, which GetObject wraps and takes ownership of. The nested
 * Companion has its own table and can either wrap an existing Java instance or create a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout", DoNotGenerateAcw=true)]
	public sealed partial class EnabledForSoftLogout : global::Java.Lang.Enum, global::Java.IO.ISerializable {

		/// <summary>
		/// Static and built once per type, so every property and method below shares the same Java
		/// class binding. The JNI name must match the Java class exactly, or each lookup fails at
		/// run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout", typeof (EnabledForSoftLogout));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='DIFFERENT_DEVICE_LOGIN']"
		[Register ("DIFFERENT_DEVICE_LOGIN")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout DifferentDeviceLogin {
			// Nothing is cached: each read goes back to the Java static field and wraps the result
			// again. Callers that read a constant in a tight loop pay one JNI field read each
			// time.
			get {
				// The key is the Java field name, a dot, then the field's JNI type descriptor. For
				// example, "DIFFERENT_DEVICE_LOGIN.Lcom/.../EnabledForSoftLogout;" splits into the
				// field DIFFERENT_DEVICE_LOGIN with a type of this enum class.
				const string __id = "DIFFERENT_DEVICE_LOGIN.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				// Returns a JNI reference to the Java enum constant held in the static field. The
				// reference is local and only valid until it is released or the current JNI frame
				// ends.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper, which then releases
				// it, so this getter does not leak a reference per call.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='ENVIRONMENT_CHANGED']"
		[Register ("ENVIRONMENT_CHANGED")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout EnvironmentChanged {
			// Same lookup as DifferentDeviceLogin, keyed by the ENVIRONMENT_CHANGED field name.
			get {
				const string __id = "ENVIRONMENT_CHANGED.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='FIX_PERMISSION_FLOW_NO_CONTINUE']"
		[Register ("FIX_PERMISSION_FLOW_NO_CONTINUE")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout FixPermissionFlowNoContinue {
			// Same lookup pattern; the key names the FIX_PERMISSION_FLOW_NO_CONTINUE field.
			get {
				const string __id = "FIX_PERMISSION_FLOW_NO_CONTINUE.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='FORCE_LOGIN']"
		[Register ("FORCE_LOGIN")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout ForceLogin {
			// Same lookup pattern; the key names the FORCE_LOGIN field.
			get {
				const string __id = "FORCE_LOGIN.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='GAMING_TASK_RESTART']"
		[Register ("GAMING_TASK_RESTART")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout GamingTaskRestart {
			// Same lookup pattern; the key names the GAMING_TASK_RESTART field.
			get {
				const string __id = "GAMING_TASK_RESTART.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='INACTIVITY']"
		[Register ("INACTIVITY")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout Inactivity {
			// Same lookup pattern; the key names the INACTIVITY field.
			get {
				const string __id = "INACTIVITY.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='LOGOUT_AFTER_DEPOSIT']"
		[Register ("LOGOUT_AFTER_DEPOSIT")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout LogoutAfterDeposit {
			// Same lookup pattern; the key names the LOGOUT_AFTER_DEPOSIT field.
			get {
				const string __id = "LOGOUT_AFTER_DEPOSIT.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='LOST_PLAYSPAN']"
		[Register ("LOST_PLAYSPAN")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout LostPlayspan {
			// Same lookup pattern; the key names the LOST_PLAYSPAN field.
			get {
				const string __id = "LOST_PLAYSPAN.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='NEW_HARD_CLOSE']"
		[Register ("NEW_HARD_CLOSE")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout NewHardClose {
			// Same lookup pattern; the key names the NEW_HARD_CLOSE field.
			get {
				const string __id = "NEW_HARD_CLOSE.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='NO_VID']"
		[Register ("NO_VID")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout NoVid {
			// Same lookup pattern; the key names the NO_VID field.
			get {
				const string __id = "NO_VID.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='OTHER']"
		[Register ("OTHER")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout Other {
			// Same lookup pattern; the key names the OTHER field.
			get {
				const string __id = "OTHER.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='PLAY_TIME_LIMIT_REACHED']"
		[Register ("PLAY_TIME_LIMIT_REACHED")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout PlayTimeLimitReached {
			// Same lookup pattern; the key names the PLAY_TIME_LIMIT_REACHED field.
			get {
				const string __id = "PLAY_TIME_LIMIT_REACHED.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='RESTRICTED']"
		[Register ("RESTRICTED")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout Restricted {
			// Same lookup pattern; the key names the RESTRICTED field.
			get {
				const string __id = "RESTRICTED.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='SIGNOUT']"
		[Register ("SIGNOUT")]
		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout Signout {
			// Same lookup pattern; the key names the SIGNOUT field.
			get {
				const string __id = "SIGNOUT.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class object that _members resolved. The new modifier hides the base
		/// type's class_ref, so code in this type gets the enum's own class.
		/// </summary>
		internal static new IntPtr class_ref {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']"
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='serialVersionUID']"
		[Register ("serialVersionUID")]
		public const long SerialVersionUID = (long) 1L;

		/// <summary>
		/// The base Object class uses this table for its own member calls, so it must return this
		/// type's _members rather than the base table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares an instance's class against this to choose between nonvirtual
		/// and virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, used in the same dispatch decision.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference to an existing constant needs a managed wrapper, as GetObject
		/// does in the getters above. The transfer value decides whether the wrapper takes over the
		/// reference.
		/// </summary>
		internal EnabledForSoftLogout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout ValueOf (string value)
		{
			// Copies the managed string into a new Java string. The result is a local reference
			// that this method owns.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			// The try/finally ensures the Java string is freed even if valueOf throws. In Java,
			// valueOf throws when the name matches no constant.
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
				// The argument array lives on the stack, so the call makes no managed allocation
				// for it. It only has to outlive the call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// The string key pairs the method name with its JNI signature: one String
				// argument, returning this enum type.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned constant and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout[] Values ()
		{
			// The signature takes no arguments and returns an array of this enum type, so the call
			// below passes null for its arguments.
			const string __id = "values.()[Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
			try {
				// Calls the static values method. JNIEnv.GetArray then copies the Java array into
				// a managed array of wrappers, taking ownership of the array's local reference.
				return (global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/class[@name='Companion']"
		[Register ("com/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object
		{
			/// <summary>
			/// The nested class gets a separate table bound to the Java class with the $Companion
			/// suffix, so its lookups never hit the enum's class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout$Companion", typeof (Companion));

			/// <summary>
			/// Hides the outer class_ref so it returns the companion's Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/class[@name='Companion']"
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base class the companion's own member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Dispatch threshold for the companion class, in the same role as the enum's
			/// ThresholdClass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the companion's threshold class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion instance without creating a new one.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/class[@name='Companion']/constructor[@name='EnabledForSoftLogout.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor passed a zero handle. If a handle is already attached by
				// now, a Java object already exists for this wrapper, so no second one is made.
				if (Handle != IntPtr.Zero)
					return;

				// The finally block keeps the marker argument reachable until the Java constructor
				// has run.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed to Java as a null reference rather than
					// dereferenced.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// First phase: allocates the Java object for the runtime type of this wrapper
					// without running its constructor yet.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// Binds the new Java object to this wrapper before the constructor runs, so
					// any callback during construction finds this managed peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Second phase: runs the Java constructor that matches the marker signature on
					// the object allocated above.
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper, and so its Java reference, alive until the JNI
					// calls that read its handle have finished.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}
