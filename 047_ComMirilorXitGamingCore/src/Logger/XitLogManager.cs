/*
 * Gives managed code access to the Java logging manager XitLogManager. Instance reads its INSTANCE
 * static field, and three static methods forward to the Java static methods init,
 * initConsoleLogger and initFileLogger. Arguments are packed into a stack buffer of JNI values,
 * and any managed wrapper or Java string created for a call is kept alive or deleted once the call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Mirilor.Xit.Gaming.Core.Logger {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.logger']/class[@name='XitLogManager']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/logger/XitLogManager", DoNotGenerateAcw=true)]
	public sealed partial class XitLogManager : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.logger']/class[@name='XitLogManager']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogManager Instance {
			get {
				// Reads the INSTANCE static field on each access and wraps the reference it
				// returns; nothing is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogManager> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/xit/gaming/core/logger/XitLogManager;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, which is how Instance obtains its wrapper.
		/// </summary>
		internal XitLogManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.logger']/class[@name='XitLogManager']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.core.logger.XitLogLevel']]"
		[Register ("init", "(Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;)V", "")]
		public static unsafe void Init (global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel? logLevel)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null level is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue (logLevel == null ? IntPtr.Zero : ((global::Java.Lang.Object) logLevel).Handle);
				_members.StaticMethods.InvokeVoidMethod ("init.(Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;)V", __args);
			} finally {
				// Keeps the level's wrapper reachable until the Java call returns, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (logLevel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.logger']/class[@name='XitLogManager']/method[@name='initConsoleLogger' and count(parameter)=0]"
		[Register ("initConsoleLogger", "()V", "")]
		public static unsafe void InitConsoleLogger ()
		{
			const string __id = "initConsoleLogger.()V";
			try {
				// Takes no arguments, so null is passed instead of an argument buffer; the empty
				// finally block has nothing to release.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.logger']/class[@name='XitLogManager']/method[@name='initFileLogger' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("initFileLogger", "(Ljava/lang/String;J)V", "")]
		public static unsafe void InitFileLogger (string logFileDirectory, long logFileSizeBytes)
		{
			// The directory is copied into a Java string local reference, which the finally block
			// deletes even if the call throws.
			var native_logFileDirectory = JNIEnv.NewString (logFileDirectory);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_logFileDirectory);
				// The size crosses as a Java long (J in the signature), so any value up to
				// long.MaxValue passes unchanged; no range or sign check happens here.
				__args [1] = new JniArgumentValue (logFileSizeBytes);
				_members.StaticMethods.InvokeVoidMethod ("initFileLogger.(Ljava/lang/String;J)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_logFileDirectory);
			}
		}

		/// <summary>
		/// Shared lookup table for the static field and methods above, bound to the Java class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/logger/XitLogManager", typeof (XitLogManager));
	}
}
