/*
 * Exposes three Java static functions of com/mirilor/xit/gaming/casino/util/CurrencyUtilKt to
 * .NET: two that turn a double amount into a string using a display template, and one that maps a
 * currency code to such a template. Each wrapper converts its string argument to a Java string and
 * packs the arguments in descriptor order into a stack buffer. It then calls the static method,
 * converts the Java result back to a managed string and deletes the Java argument string in a
 * finally block. All calls resolve through one static JniPeerMembers. The class has no public
 * constructor.
 */
using System;
using System.Runtime.Versioning;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.util']/class[@name='CurrencyUtilKt']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/util/CurrencyUtilKt", DoNotGenerateAcw=true)]
	public sealed partial class CurrencyUtilKt : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of CurrencyUtilKt's Java class. `new` hides the base member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table for JNI lookups.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of this Java class, used by the base as the dispatch boundary.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass, read from _members, which holds
		/// typeof(CurrencyUtilKt).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CurrencyUtilKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table that all three static calls go through. The JNI name must match the Java
		/// class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/util/CurrencyUtilKt", typeof (CurrencyUtilKt));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.util']/class[@name='CurrencyUtilKt']/method[@name='formatFullNumberCurrency' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::System.Runtime.Versioning.SupportedOSPlatform ("android21.0")]
		[global::Android.Runtime.Register ("formatFullNumberCurrency", "(DLjava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string? FormatFullNumberCurrency (double amount, string? currencyDisplayTemplate, int decimalPlaces)
		{
			// Java string local reference for the template, released in the finally block below.
			IntPtr native_currencyDisplayTemplate = JNIEnv.NewString (currencyDisplayTemplate);
			try {
				// Three slots on the stack, one per parameter of "(DLjava/lang/String;I)".
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot order must follow the descriptor: D (double) first, then the String, then I
				// (int). For example, (1234.5, template, 2) fills slot 0 with 1234.5, slot 1 with
				// the template reference and slot 2 with 2.
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue (native_currencyDisplayTemplate);
				__args [2] = new JniArgumentValue (decimalPlaces);
				// Name plus descriptor: a double, a String and an int in, a String out. Reordering
				// the slots above without changing this breaks the call.
				const string __id = "formatFullNumberCurrency.(DLjava/lang/String;I)Ljava/lang/String;";
				// GetString copies the Java result into a managed string and, with
				// TransferLocalRef, releases the returned local reference. A null Java result
				// gives null.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the template string even when the call throws, so repeated formatting does
				// not exhaust JNI local references.
				JNIEnv.DeleteLocalRef (native_currencyDisplayTemplate);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.util']/class[@name='CurrencyUtilKt']/method[@name='formatTruncatedCurrency' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String']]"
		[global::System.Runtime.Versioning.SupportedOSPlatform ("android21.0")]
		[global::Android.Runtime.Register ("formatTruncatedCurrency", "(DLjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? FormatTruncatedCurrency (double amount, string? currencyDisplayTemplate)
		{
			// Java string local reference for the template, freed in the finally block.
			IntPtr native_currencyDisplayTemplate = JNIEnv.NewString (currencyDisplayTemplate);
			try {
				// Two slots: the double amount, then the template, in the order of
				// "(DLjava/lang/String;)".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue (native_currencyDisplayTemplate);
				// Same as the full-number call but without the int parameter. The descriptor must
				// match the Java overload exactly.
				const string __id = "formatTruncatedCurrency.(DLjava/lang/String;)Ljava/lang/String;";
				// Converts the returned Java string to a managed one and releases its local
				// reference. A null result gives null.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always deletes the template's local reference, including when the call throws.
				JNIEnv.DeleteLocalRef (native_currencyDisplayTemplate);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.util']/class[@name='CurrencyUtilKt']/method[@name='mapCurrencyCodeToCurrencyDisplayTemplate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Runtime.Versioning.SupportedOSPlatform ("android21.0")]
		[global::Android.Runtime.Register ("mapCurrencyCodeToCurrencyDisplayTemplate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? MapCurrencyCodeToCurrencyDisplayTemplate (string? currencyCode)
		{
			// Java string local reference for the currency code, deleted in the finally block.
			IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
			try {
				// One slot holding the currency code reference, matching "(Ljava/lang/String;)".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_currencyCode);
				const string __id = "mapCurrencyCodeToCurrencyDisplayTemplate.(Ljava/lang/String;)Ljava/lang/String;";
				// The String returned here can be passed as currencyDisplayTemplate to the two
				// formatting methods. GetString copies it and releases the local reference.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the currency code's Java string on every path out of the method.
				JNIEnv.DeleteLocalRef (native_currencyCode);
			}
		}
	}
}
