/*
 * Presents the Java enum X_APSDK_JurisdictionalComplianceType to C# as a sealed Java.Lang.Enum
 * peer with two constants, Disabled and Enabled, read from the Java static fields of those
 * uppercase names on every access. ValueOf looks a constant up by its exact name, and Values lists
 * them all. Both run through the shared _members table. Peers are created only around existing
 * Java handles, since the constructor is internal.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xamarin_integration {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_JurisdictionalComplianceType']"
	[global::Android.Runtime.Register ("com/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType", DoNotGenerateAcw=true)]
	public sealed class X_APSDK_JurisdictionalComplianceType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_JurisdictionalComplianceType']/field[@name='DISABLED']"
		[Register ("DISABLED")]
		public static global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType Disabled {
			// Each get reads the Java static field again and wraps the result; nothing is stored
			// on the C# side.
			get {
				// Field key: the constant name plus this enum's type descriptor; it must match the
				// Java field exactly.
				const string __id = "DISABLED.Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_JurisdictionalComplianceType']/field[@name='ENABLED']"
		[Register ("ENABLED")]
		public static global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType Enabled {
			get {
				const string __id = "ENABLED.Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Initialized as a static field before any constant property or method here first uses it,
		/// even though it appears after them.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType", typeof (X_APSDK_JurisdictionalComplianceType));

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
		/// Internal wrapping constructor; transfer decides whether this peer owns the JNI
		/// reference.
		/// </summary>
		internal X_APSDK_JurisdictionalComplianceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_JurisdictionalComplianceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;", "")]
		public static unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;";
			// The name is copied into a Java string local reference, released in finally whether
			// or not valueOf succeeds.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// The match is case-sensitive against the Java constant names, so "DISABLED" works
				// but "disabled" throws a Java exception into the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the argument string; ownership of the result already passed to the
				// peer.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_JurisdictionalComplianceType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;", "")]
		public static unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;";
			// Static call with no arguments; Java builds a new array for every call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray wraps each element as a peer, keeps Java's order, and releases the array's
			// local reference.
			return (global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType));
		}
		
	}
}
