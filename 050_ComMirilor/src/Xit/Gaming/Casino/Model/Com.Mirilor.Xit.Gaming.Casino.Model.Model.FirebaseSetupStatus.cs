/*
 * Exposes four Java enum constants (Failed, InProgress, NotStarted, Succeeded) to managed code,
 * along with the enum's static valueOf and values methods. Every member works through the shared
 * _members table, which is bound to the Java class by its JNI name. The constant properties read
 * static fields, ValueOf and Values call static methods, and the overrides tell the
 * Java.Lang.Object base which class this is. No managed state is kept beyond that table, so each
 * property read or method call makes its own JNI round trip.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FirebaseSetupStatus']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/FirebaseSetupStatus", DoNotGenerateAcw=true)]
	public sealed partial class FirebaseSetupStatus : global::Java.Lang.Enum {
		/// <summary>
		/// One table per type, keyed by the JNI class name, resolves field and method IDs for every
		/// member below. The name must match the Java class exactly or those lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/FirebaseSetupStatus", typeof (FirebaseSetupStatus));

		/// <summary>
		/// Raw JNI handle of the Java class, for bindings that need the class reference. The new
		/// modifier hides the base member of the same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's table, so inherited members dispatch against this Java
		/// class and not against the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FirebaseSetupStatus']/field[@name='Failed']"
		[Register ("Failed")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus Failed {
			get {
				// Reads the static field by name plus type signature. TransferLocalRef hands the
				// returned local reference to the wrapper, so nothing needs deleting here. Nothing
				// is cached, so each read repeats the JNI lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus> (_members.StaticFields.GetObjectValue ("Failed.Lcom/mirilor/xit/gaming/casino/model/FirebaseSetupStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FirebaseSetupStatus']/field[@name='InProgress']"
		[Register ("InProgress")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus InProgress {
			get {
				// Same lookup as Failed; only the field name in the key string differs.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus> (_members.StaticFields.GetObjectValue ("InProgress.Lcom/mirilor/xit/gaming/casino/model/FirebaseSetupStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FirebaseSetupStatus']/field[@name='NotStarted']"
		[Register ("NotStarted")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus NotStarted {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus> (_members.StaticFields.GetObjectValue ("NotStarted.Lcom/mirilor/xit/gaming/casino/model/FirebaseSetupStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FirebaseSetupStatus']/field[@name='Succeeded']"
		[Register ("Succeeded")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus Succeeded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus> (_members.StaticFields.GetObjectValue ("Succeeded.Lcom/mirilor/xit/gaming/casino/model/FirebaseSetupStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal FirebaseSetupStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FirebaseSetupStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/FirebaseSetupStatus;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus ValueOf (string? value)
		{
			// Turns the managed string into a Java string local reference, which the finally block
			// must free whether or not the call throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One stack slot, matching the single String parameter in the method signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java's enum valueOf matches the exact constant name, including case, and throws
				// when no constant has that name, for example "failed" instead of "Failed".
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/FirebaseSetupStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the argument string; the result's reference is already owned by the
				// wrapper built above.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='FirebaseSetupStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/casino/model/FirebaseSetupStatus;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus[] Values ()
		{
			// Passes null because values() takes no arguments. The returned Java array's local
			// reference is handed to GetArray, which builds a managed FirebaseSetupStatus array
			// from it.
			return (global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/xit/gaming/casino/model/FirebaseSetupStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Casino.Model.FirebaseSetupStatus));
		}

	}
}
