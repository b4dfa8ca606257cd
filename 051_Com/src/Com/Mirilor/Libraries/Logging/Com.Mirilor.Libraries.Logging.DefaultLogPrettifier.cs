/*
 * Lets managed code call a Java logging class's prettifyLogMessage method through JNI. The static
 * peer-members object records the Java class name and the managed type, and every handle, type and
 * method lookup in the class goes through it. The public constructor creates a new Java instance
 * and binds its handle to this wrapper. PrettifyLogMessage turns its six arguments into JNI
 * values, calls the Java method on that instance, and converts the returned Java string into a
 * managed string.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mirilor.Libraries.Logging {
	[global::Android.Runtime.Register ("com/mirilor/libraries/logging/DefaultLogPrettifier", DoNotGenerateAcw=true)]
	public sealed class DefaultLogPrettifier : global::Java.Lang.Object, global::Com.Mirilor.Libraries.Logging.ILogPrettifier {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/libraries/logging/DefaultLogPrettifier", typeof (DefaultLogPrettifier));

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
		/// Used when the runtime wraps a Java object that already exists; transfer states who owns
		/// the incoming reference.
		/// </summary>
		internal DefaultLogPrettifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultLogPrettifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base call already left a handle on this object, no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() ties the new Java object to the runtime type of this wrapper;
				// the handle is attached before FinishCreateInstance, which receives this and runs
				// the no-argument Java constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("prettifyLogMessage", "(Ljava/lang/String;Ljava/util/Date;Lcom/mirilor/libraries/logging/DkLogLevel;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;", "")]
		public unsafe string? PrettifyLogMessage (string? threadId, global::Java.Util.Date? date, global::Com.Mirilor.Libraries.Logging.DkLogLevel logLevel, string? tag, string? message, global::Java.Lang.Throwable? throwable)
		{
			// Each managed string becomes a JNI local reference; the finally block deletes all
			// three, so they are freed even when the call throws.
			IntPtr native_threadId = global::Android.Runtime.JNIEnv.NewString (threadId);
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_threadId);
				// A null argument goes to Java as a zero handle, meaning Java null.
				__args [1] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [2] = new JniArgumentValue (logLevel == null ? IntPtr.Zero : ((global::Java.Lang.Object) logLevel).Handle);
				__args [3] = new JniArgumentValue (native_tag);
				__args [4] = new JniArgumentValue (native_message);
				__args [5] = new JniArgumentValue (throwable == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) throwable).Handle);
				// The lookup key is the method name plus its JNI signature, which must match the
				// Register attribute above.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("prettifyLogMessage.(Ljava/lang/String;Ljava/util/Date;Lcom/mirilor/libraries/logging/DkLogLevel;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;", this, __args);
				// GetString takes ownership of the returned local reference and frees it; a null
				// Java result yields null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_threadId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// These keep the wrapper objects reachable until the call returns, so their
				// handles stay valid during the invocation.
				global::System.GC.KeepAlive (date);
				global::System.GC.KeepAlive (logLevel);
				global::System.GC.KeepAlive (throwable);
			}
		}

	}
}
#pragma warning restore 1591
