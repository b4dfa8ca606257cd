/*
 * Exposes a Java enum whose constants are Active, Loading, OptedIn and OptedOut. Each static
 * property reads one Java static field through _members and wraps the result as a
 * JackpotOptStatusUpdate, while ValueOf and Values call the enum's static Java methods. Nothing is
 * cached on the managed side, so every access is a JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotOptStatusUpdate']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/casino/model/JackpotOptStatusUpdate", DoNotGenerateAcw=true)]
	public sealed partial class JackpotOptStatusUpdate : global::Java.Lang.Enum {
		[Register ("Active")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate Active {
			get {
				// The key is the field name plus its JNI type. The field is read and wrapped on
				// every access, and the ! marks the result non-null for the compiler.
				const string __id = "Active.Lcom/mirilor/xit/gaming/casino/model/JackpotOptStatusUpdate;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Loading")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate Loading {
			get {
				const string __id = "Loading.Lcom/mirilor/xit/gaming/casino/model/JackpotOptStatusUpdate;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("OptedIn")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate OptedIn {
			get {
				const string __id = "OptedIn.Lcom/mirilor/xit/gaming/casino/model/JackpotOptStatusUpdate;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("OptedOut")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate OptedOut {
			get {
				const string __id = "OptedOut.Lcom/mirilor/xit/gaming/casino/model/JackpotOptStatusUpdate;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Class handle taken from _members, the same way as in the other wrappers.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant; this is how a JNI reference to one of the
		/// constants becomes a managed object.
		/// </summary>
		internal JackpotOptStatusUpdate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for the Java enum class; the static fields and static methods in this file
		/// are all found through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/JackpotOptStatusUpdate", typeof (JackpotOptStatusUpdate));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotOptStatusUpdate']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/JackpotOptStatusUpdate;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/JackpotOptStatusUpdate;";
			// The name must match a Java constant exactly, for example "OptedIn"; Java's
			// Enum.valueOf rejects any other string with an exception, and that exception reaches
			// the managed caller.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the argument string whether or not valueOf threw.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotOptStatusUpdate']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/casino/model/JackpotOptStatusUpdate;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/casino/model/JackpotOptStatusUpdate;";
			// GetArray turns the Java array into a managed array of wrappers, in the order Java's
			// values() returns them, which for an enum is declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotOptStatusUpdate));
		}
	}
}
