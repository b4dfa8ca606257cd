/*
 * Presents the Java enum X_APSDK_DKTopLevelDomain to C# as a sealed Java.Lang.Enum peer with two
 * constants, Uk and Us. The constant properties read the Java static fields UK and US on every
 * access. Each constant also carries a Tld string, which is read through an instance call. ValueOf
 * and Values go through the same _members table, and wrapping happens only for handles coming from
 * Java, because the constructor is internal.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xamarin_integration {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_DKTopLevelDomain']"
	[global::Android.Runtime.Register ("com/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain", DoNotGenerateAcw=true)]
	public sealed class X_APSDK_DKTopLevelDomain : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_DKTopLevelDomain']/field[@name='UK']"
		[Register ("UK")]
		public static global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain Uk {
			// Every access performs a JNI static field read and a peer lookup; the result is not
			// cached.
			get {
				// Field key: the Java constant name, a dot, then the enum's type descriptor.
				const string __id = "UK.Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_DKTopLevelDomain']/field[@name='US']"
		[Register ("US")]
		public static global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain Us {
			get {
				const string __id = "US.Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Static initializer, so it runs before Uk, Us or any method first uses it, even though it
		/// is declared below them.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain", typeof (X_APSDK_DKTopLevelDomain));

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
		/// Internal wrapping constructor; transfer states who owns the incoming reference.
		/// </summary>
		internal X_APSDK_DKTopLevelDomain (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// String read from Java on each access; for example Uk.Tld runs getTld on the UK
		/// constant's Java object.
		/// </summary>
		public unsafe string Tld {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_DKTopLevelDomain']/method[@name='getTld' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTld", "()Ljava/lang/String;", "")]
			get {
				// Method key for the no-argument getter returning java.lang.String.
				const string __id = "getTld.()Ljava/lang/String;";
				// Nonvirtual instance call, so Java's getTld on this exact class runs for this
				// constant; the class is sealed, so no subclass override needs to be reached.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the Java String to a C# string and releases the local
				// reference; a null Java result gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_DKTopLevelDomain']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;", "")]
		public static unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;";
			// New Java string local reference holding the name, deleted in the finally block on
			// every path.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// Requires the exact Java constant name, such as "UK"; an unknown name throws in
				// Java and the exception reaches the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APSDK_DKTopLevelDomain']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;", "")]
		public static unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;";
			// No arguments, so null is passed; the Java side returns a fresh array each time.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array into managed peers in the returned order and frees the local
			// reference.
			return (global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain));
		}
		
	}
}
