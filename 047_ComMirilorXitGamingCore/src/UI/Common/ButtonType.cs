/*
 * Exposes a Java enum to managed code through six named constants, a lookup by name, and the full
 * list of constants. Each constant property reads the matching Java static field through _members
 * on every access and wraps the returned reference. It does not cache a managed copy. ValueOf and
 * Values call the enum's static Java methods, converting the string argument and the returned
 * array across JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Core.UI.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonType']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/core/ui/common/ButtonType", DoNotGenerateAcw=true)]
	public sealed partial class ButtonType : global::Java.Lang.Enum {
		/// <summary>
		/// Lookup table for the Java enum class. The field and method strings below are resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/ui/common/ButtonType", typeof (ButtonType));

		/// <summary>
		/// Java class handle taken from _members, hiding the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime base class at the same member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The threshold class and the threshold type both name this enum binding itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java constant. Java enums cannot be instantiated, so this type has no
		/// public constructor.
		/// </summary>
		internal ButtonType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonType']/field[@name='Custom']"
		[Register ("Custom")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType Custom {
			get {
				// Reads the static field Custom by its name and type signature, and takes
				// ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType> (_members.StaticFields.GetObjectValue ("Custom.Lcom/mirilor/xit/gaming/core/ui/common/ButtonType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonType']/field[@name='Ghost']"
		[Register ("Ghost")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType Ghost {
			get {
				// Ghost follows the same pattern. The six constant properties differ only in the
				// field name.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType> (_members.StaticFields.GetObjectValue ("Ghost.Lcom/mirilor/xit/gaming/core/ui/common/ButtonType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonType']/field[@name='Link']"
		[Register ("Link")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType Link {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType> (_members.StaticFields.GetObjectValue ("Link.Lcom/mirilor/xit/gaming/core/ui/common/ButtonType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonType']/field[@name='Pill']"
		[Register ("Pill")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType Pill {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType> (_members.StaticFields.GetObjectValue ("Pill.Lcom/mirilor/xit/gaming/core/ui/common/ButtonType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonType']/field[@name='Primary']"
		[Register ("Primary")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType Primary {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType> (_members.StaticFields.GetObjectValue ("Primary.Lcom/mirilor/xit/gaming/core/ui/common/ButtonType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonType']/field[@name='Secondary']"
		[Register ("Secondary")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType Secondary {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType> (_members.StaticFields.GetObjectValue ("Secondary.Lcom/mirilor/xit/gaming/core/ui/common/ButtonType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/ui/common/ButtonType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/ui/common/ButtonType;";
			// The Java string is created before the try and deleted in finally, so its local
			// reference is freed whether valueOf returns or throws.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java matches the name exactly and is case-sensitive. For example,
				// ValueOf("Ghost") gives the same constant that Ghost returns, while "ghost" or
				// any unknown name makes Java throw, and that surfaces as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/core/ui/common/ButtonType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/core/ui/common/ButtonType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java values method returns a new array on each call. GetArray builds a
				// managed ButtonType array from it and, with TransferLocalRef, releases the Java
				// array reference.
				return (ButtonType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonType));
			} finally {
			}
		}

	}
}
