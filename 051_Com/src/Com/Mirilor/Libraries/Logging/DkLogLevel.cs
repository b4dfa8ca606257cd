/*
 * Exposes the Java enum com/mirilor/libraries/logging/DkLogLevel to C# through JNI. Each static
 * level property reads the Java static field of the same name and wraps the reference it gets back
 * in a managed DkLogLevel. Title calls the Java getter on one instance, and ValueOf and Values
 * call the enum's static methods. Every access goes through the single shared _members table,
 * which finds the Java class by its JNI name. That name and each name-plus-signature key must
 * therefore match the Java class exactly, or the lookup fails at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Libraries.Logging {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']"
	[global::Android.Runtime.Register ("com/mirilor/libraries/logging/DkLogLevel", DoNotGenerateAcw=true)]
	public sealed class DkLogLevel : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']/field[@name='ALERT']"
		[Register ("ALERT")]
		public static global::Com.Mirilor.Libraries.Logging.DkLogLevel Alert {
			// The key is the field name, a dot, then its JNI type descriptor. If the descriptor
			// does not match the Java field, the lookup fails when the property is read, not at
			// build time.
			get {
				// GetObjectValue yields a JNI local reference, and TransferLocalRef hands its
				// ownership to GetObject, so the caller must not delete the handle afterwards.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Logging.DkLogLevel> (_members.StaticFields.GetObjectValue ("ALERT.Lcom/mirilor/libraries/logging/DkLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public static global::Com.Mirilor.Libraries.Logging.DkLogLevel Debug {
			get {
				// Same read-and-wrap pattern as Alert, keyed on the DEBUG field.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Logging.DkLogLevel> (_members.StaticFields.GetObjectValue ("DEBUG.Lcom/mirilor/libraries/logging/DkLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']/field[@name='EMERGENCY']"
		[Register ("EMERGENCY")]
		public static global::Com.Mirilor.Libraries.Logging.DkLogLevel Emergency {
			get {
				// Reads EMERGENCY in the same way, and ownership of the local reference passes to
				// the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Logging.DkLogLevel> (_members.StaticFields.GetObjectValue ("EMERGENCY.Lcom/mirilor/libraries/logging/DkLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static global::Com.Mirilor.Libraries.Logging.DkLogLevel Error {
			get {
				// Reads ERROR, and the key string must keep the exact descriptor shared by all the
				// fields here.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Logging.DkLogLevel> (_members.StaticFields.GetObjectValue ("ERROR.Lcom/mirilor/libraries/logging/DkLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']/field[@name='INFO']"
		[Register ("INFO")]
		public static global::Com.Mirilor.Libraries.Logging.DkLogLevel Info {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Logging.DkLogLevel> (_members.StaticFields.GetObjectValue ("INFO.Lcom/mirilor/libraries/logging/DkLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']/field[@name='NOTICE']"
		[Register ("NOTICE")]
		public static global::Com.Mirilor.Libraries.Logging.DkLogLevel Notice {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Logging.DkLogLevel> (_members.StaticFields.GetObjectValue ("NOTICE.Lcom/mirilor/libraries/logging/DkLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']/field[@name='SEVERE']"
		[Register ("SEVERE")]
		public static global::Com.Mirilor.Libraries.Logging.DkLogLevel Severe {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Logging.DkLogLevel> (_members.StaticFields.GetObjectValue ("SEVERE.Lcom/mirilor/libraries/logging/DkLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']/field[@name='VERBOSE']"
		[Register ("VERBOSE")]
		public static global::Com.Mirilor.Libraries.Logging.DkLogLevel Verbose {
			get {
				// Reads VERBOSE, the same as the other levels.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Logging.DkLogLevel> (_members.StaticFields.GetObjectValue ("VERBOSE.Lcom/mirilor/libraries/logging/DkLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']/field[@name='WARNING']"
		[Register ("WARNING")]
		public static global::Com.Mirilor.Libraries.Logging.DkLogLevel Warning {
			get {
				// Reads WARNING, the last of the nine level properties.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Logging.DkLogLevel> (_members.StaticFields.GetObjectValue ("WARNING.Lcom/mirilor/libraries/logging/DkLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class. It belongs to _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base Java.Lang.Object resolve members through this type's own table rather
			// than a generic one.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the bound Java class to the base Java.Lang.Object, and it is the same handle
			// as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type paired with the Java class in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type when the class is first used. It holds the Java class reference
		/// and resolves the field and method keys used throughout this class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/libraries/logging/DkLogLevel", typeof (DkLogLevel));
		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the base whether to take over
		/// releasing it. Managed code gets instances only through the properties and methods here.
		/// </summary>
		internal DkLogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']/method[@name='getTitle' and count(parameter)=0]"
		public unsafe string Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				// "()Ljava/lang/String;" means no arguments and a java.lang.String result.
				const string __id = "getTitle.()Ljava/lang/String;";

				try {
					// A nonvirtual call runs DkLogLevel's own getTitle on this instance, and null
					// is passed because the method takes no arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the returned Java string into a .NET string and releases its local
					// reference. A null Java result becomes null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/libraries/logging/DkLogLevel;", "")]
		public static unsafe global::Com.Mirilor.Libraries.Logging.DkLogLevel ValueOf (string value)
		{
			// Creates a JNI local reference for the name. The finally block deletes it even when
			// the Java call throws.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/libraries/logging/DkLogLevel;";
			try {
				// One argument slot on the stack, holding only the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Calls Java's static valueOf. An unknown name makes Java throw, and that
				// exception reaches the caller instead of a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Logging.DkLogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference made at entry, so repeated calls do not build up
				// local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='DkLogLevel']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/libraries/logging/DkLogLevel;", "")]
		public static unsafe global::Com.Mirilor.Libraries.Logging.DkLogLevel[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/libraries/logging/DkLogLevel;";
			try {
				// Calls Java's static values() with no arguments. It returns a new Java array in
				// the enum's declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies each element into a managed DkLogLevel[] and takes ownership of
				// the array reference. Changing the returned array therefore does not affect Java.
				return (global::Com.Mirilor.Libraries.Logging.DkLogLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Libraries.Logging.DkLogLevel));
			} finally {
			}
		}

	}
}
