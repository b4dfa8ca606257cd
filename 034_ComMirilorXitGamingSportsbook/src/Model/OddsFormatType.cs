/*
 * Wraps the Java OddsFormatType enum and exposes three constants for the odds display formats:
 * American, decimal and fractional. Each constant property reads its matching static field through
 * JNI and returns the managed peer for it. ValueOf and Values call the enum's static methods to
 * look up a constant by name or to list all of them. Every call resolves through the shared
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {

	/// <summary>
	/// <para>Represents the desired format for oddsTexts. These reflect the Jackson enum names as stored in config.
	///  Do not change these names unless config also changes!</para>
	/// </summary>
	/// <java-name>com/mirilor/xit/gaming/sportsbook/model/OddsFormatType</java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/OddsFormatType", DoNotGenerateAcw=true)]
	public sealed partial class OddsFormatType : global::Java.Lang.Enum {
		/// <summary>
		/// Each read makes a JNI static field lookup and maps the result to a managed peer, so code
		/// that reads this in a loop may keep the value in a local.
		/// </summary>
		[global::Android.Runtime.Register ("AmericanOdds")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType AmericanOdds {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType> (_members.StaticFields.GetObjectValue ("AmericanOdds.Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;").Handle,  JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the DecimalOdds static field in the same way as AmericanOdds.
		/// </summary>
		[global::Android.Runtime.Register ("DecimalOdds")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType DecimalOdds {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType> (_members.StaticFields.GetObjectValue ("DecimalOdds.Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;").Handle,  JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FractionalOdds")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType FractionalOdds {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType> (_members.StaticFields.GetObjectValue ("FractionalOdds.Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;").Handle,  JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for OddsFormatType, taken from the shared member table.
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

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper represents.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// There is no public constructor. Managed code gets instances from the constant
		/// properties, ValueOf or Values.
		/// </summary>
		internal OddsFormatType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/enum[@name='OddsFormatType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType ValueOf (string? value)
		{
			// Java enum valueOf matches the exact constant name, case included.
			// ValueOf("DecimalOdds") yields DecimalOdds, but "decimalOdds" or any unknown name
			// makes the Java call throw, and that exception reaches the caller; the finally block
			// still frees the string reference.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/enum[@name='OddsFormatType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType[] Values ()
		{
			// Java's values() returns a fresh array of the constants in declaration order on each
			// call. GetArray copies it into a managed array and releases the local reference, so
			// changing the returned array has no effect on later calls.
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/xit/gaming/sportsbook/model/OddsFormatType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType));
		}

		/// <summary>
		/// Static member table bound to the Java class name; the constant properties, ValueOf and
		/// Values all resolve their field and method ids through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/OddsFormatType", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsFormatType));
	}
}
