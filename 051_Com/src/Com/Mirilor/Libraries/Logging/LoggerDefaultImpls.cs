/*
 * Exposes the static methods d, e, i, v and w of the Java class Logger$DefaultImpls, each in two
 * overloads: receiver plus message, and receiver plus tag plus message. Every wrapper runs the
 * same steps. It turns each string into a JNI local reference and packs the receiver handle and
 * strings into a stack array in the order of the Java signature. It then calls the static void
 * method through the shared _members table, and in finally deletes the string references and keeps
 * the receiver alive. A null receiver is sent to Java as a null reference and is not checked here,
 * so what happens then depends on the Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Libraries.Logging {
	/// <summary>
	/// DoNotGenerateAcw marks this type as a binding to an existing Java class, so no Java wrapper
	/// class is created for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/libraries/logging/Logger$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class LoggerDefaultImpls : global::Java.Lang.Object {

		/// <summary>
		/// Raw class handle owned by _members. It is exposed internally and must not be deleted by
		/// callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base Java.Lang.Object at this type's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base which Java class backs this type, and it is the same handle as
			// class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with the Java class in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by every static method below. It resolves each name-plus-signature key against
		/// Logger$DefaultImpls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/libraries/logging/Logger$DefaultImpls", typeof (LoggerDefaultImpls));
		/// <summary>
		/// Wraps an existing Java reference, and transfer decides who releases it. No public
		/// constructor exists because every useful member is static.
		/// </summary>
		internal LoggerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='d' and count(parameter)=2 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("d", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V", "")]
		public static unsafe void D (global::Com.Mirilor.Libraries.Logging.ILogger? _this, string message)
		{
			// The local reference made here is released in finally. Without that, each log call
			// would leave one more JNI local reference behind.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			// Key is the method name plus its JNI signature, (Logger, String) returning void. The
			// overload with a tag has a different signature, so both can share the name d.
			const string __id = "d.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V";
			try {
				// Two slots, receiver first and message second, matching the Java parameter order.
				// Swapping them would pass the wrong objects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast exposes Handle. An ILogger that is not a Java.Lang.Object makes the
				// cast throw InvalidCastException, while null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (native_message);
				// Static call, so no Java instance receives it. The logger is passed explicitly as
				// the first argument.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
		// Runs whether or not Java threw, so the message reference never outlives the call.
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		// Keeps the managed logger reachable until the call returns. Otherwise it could be
		// collected while Java is still using its handle.
		GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='d' and count(parameter)=3 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("d", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void D (global::Com.Mirilor.Libraries.Logging.ILogger? _this, string tag, string message)
		{
			// Creates tag and message references in that order, and both are freed in finally.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			const string __id = "d.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				// Three slots in signature order: receiver, tag, message.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				// Same static dispatch as the two-argument D, but keyed on the three-parameter
				// signature.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		// Holds the receiver alive past the native call, as in every wrapper here.
		GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='e' and count(parameter)=2 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("e", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V", "")]
		public static unsafe void E (global::Com.Mirilor.Libraries.Logging.ILogger? _this, string message)
		{
			// Same steps as D(ILogger, string), but the key names the Java method e.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			const string __id = "e.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null receiver is sent as IntPtr.Zero. A receiver that is not a Java.Lang.Object
				// fails at the cast before any Java call is made.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
		// Releases the message reference even if e threw in Java.
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='e' and count(parameter)=3 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("e", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void E (global::Com.Mirilor.Libraries.Logging.ILogger? _this, string tag, string message)
		{
			// Tagged form of E. Both strings get local references that finally deletes.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			const string __id = "e.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Receiver first, then tag, then message, as the e signature requires.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		// Keeps the receiver alive past the call so its Java handle stays valid throughout.
		GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='i' and count(parameter)=2 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("i", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V", "")]
		public static unsafe void I (global::Com.Mirilor.Libraries.Logging.ILogger? _this, string message)
		{
			// Same steps as D, keyed on method i with the (Logger, String) signature.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			const string __id = "i.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (native_message);
				// Static void call, with no return value to convert or release.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='i' and count(parameter)=3 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("i", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void I (global::Com.Mirilor.Libraries.Logging.ILogger? _this, string tag, string message)
		{
			// Tagged form of I. The tag and message local references are both freed in finally.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			const string __id = "i.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				// Looks up i with the three-parameter signature, which differs from the
				// two-parameter key only by the extra String.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		// Keeps the receiver alive until the call has returned.
		GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='v' and count(parameter)=2 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("v", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V", "")]
		public static unsafe void V (global::Com.Mirilor.Libraries.Logging.ILogger? _this, string message)
		{
			// Same steps as D, keyed on method v.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			const string __id = "v.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (native_message);
				// Static call carrying the receiver and the message.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='v' and count(parameter)=3 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("v", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void V (global::Com.Mirilor.Libraries.Logging.ILogger? _this, string tag, string message)
		{
			// Tagged form of V, with two references freed in finally.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			const string __id = "v.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				// Argument order must stay receiver, tag, message to match the v signature.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='w' and count(parameter)=2 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("w", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V", "")]
		public static unsafe void W (global::Com.Mirilor.Libraries.Logging.ILogger? _this, string message)
		{
			// Same steps as D, keyed on method w.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			const string __id = "w.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (native_message);
				// Static call with two arguments, and any Java exception still runs the finally
				// block.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		GC.KeepAlive (_this);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='w' and count(parameter)=3 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("w", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void W (global::Com.Mirilor.Libraries.Logging.ILogger? _this, string tag, string message)
		{
			// Tagged form of W, and the last wrapper. Its tag and message references are freed
			// below.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			const string __id = "w.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				// Calls w with receiver, tag and message.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		// Final KeepAlive of the receiver, after both string references have been deleted.
		GC.KeepAlive (_this);
			}
		}

	}
}
