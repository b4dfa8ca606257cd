/*
 * Presents the Java enum X_APSDK_BiometricEnablementState to C# as a sealed Java.Lang.Enum peer
 * with three constants: Disabled, Enabled and Initialuse. Each constant property reads the Java
 * static field of the same uppercase name on every access and wraps the returned reference.
 * ValueOf and Values call the Java enum's lookup methods through the same _members table.
 * Instances come only from Java, since the only constructor is internal and takes an existing
 * handle.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xamarin_integration {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_BiometricEnablementState']"
	[global::Android.Runtime.Register ("com/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState", DoNotGenerateAcw=true)]
	public sealed class X_APSDK_BiometricEnablementState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_BiometricEnablementState']/field[@name='DISABLED']"
		[Register ("DISABLED")]
		public static global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState Disabled {
			// Nothing is cached: each get does a JNI static field read plus a peer lookup, so code
			// that reads the value in a loop can hold it in a local instead.
			get {
				// Field key in the form NAME.type descriptor; the name must match the Java
				// constant exactly.
				const string __id = "DISABLED.Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_BiometricEnablementState']/field[@name='ENABLED']"
		[Register ("ENABLED")]
		public static global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState Enabled {
			get {
				const string __id = "ENABLED.Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_BiometricEnablementState']/field[@name='INITIALUSE']"
		[Register ("INITIALUSE")]
		public static global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState Initialuse {
			get {
				const string __id = "INITIALUSE.Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// This field is declared after the constant properties, but as a static initializer it
		/// still runs before any of them first reads _members.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState", typeof (X_APSDK_BiometricEnablementState));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing handle; transfer decides whether the peer owns the JNI reference.
		/// </summary>
		internal X_APSDK_BiometricEnablementState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_BiometricEnablementState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;", "")]
		public static unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;";
			// Copies the C# string into a new Java string local reference; the finally block
			// deletes it whether valueOf returns or throws.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// Java enum valueOf matches the exact constant name, so "ENABLED" resolves while
				// "Enabled" throws, and that Java exception reaches the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the argument string; the returned reference was already handed over
				// by TransferLocalRef.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_BiometricEnablementState']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;", "")]
		public static unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;";
			// values() takes no arguments, hence null for the argument pointer; Java returns a new
			// array on each call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of peers in the order Java returns them and releases
			// the array's local reference.
			return (global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState));
		}
		
	}
}
