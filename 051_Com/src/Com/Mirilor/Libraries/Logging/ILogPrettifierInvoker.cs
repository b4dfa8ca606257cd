/*
 * Lets managed code call prettifyLogMessage on a Java object that implements LogPrettifier, and
 * lets Java call a managed implementation of the same method. For outgoing calls, the constructor
 * checks the handle against the interface and keeps a global reference to the object's runtime
 * class. PrettifyLogMessage then looks up the method ID on that class and caches it, turns the
 * three strings into JNI local references, and calls through JNI. For incoming calls, the handler
 * getter builds one delegate around n_PrettifyLogMessage, which rebuilds managed values from the
 * raw handles and returns the result as a new Java string. Dispose releases the class reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Linq.Expressions;

namespace Com.Mirilor.Libraries.Logging
{
    [global::Android.Runtime.Register ("com/mirilor/libraries/logging/LogPrettifier", DoNotGenerateAcw=true)]
    internal class ILogPrettifierInvoker : global::Java.Lang.Object, ILogPrettifier
    {
        /// <summary>
        /// Holds peer data for the LogPrettifier interface itself, and java_class_ref below is that
        /// interface class, which only Validate uses.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/libraries/logging/LogPrettifier", typeof (ILogPrettifierInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete class, set in the constructor and
        /// released in Dispose. It backs ThresholdClass and the method ID lookup, and it is zero
        /// after disposal.
        /// </summary>
        IntPtr class_ref;

        public static ILogPrettifier? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ILogPrettifier> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Throws InvalidCastException when the Java object does not implement LogPrettifier,
            // and this happens before the base constructor takes ownership of the handle.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mirilor.libraries.logging.LogPrettifier'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // This check lets Dispose run more than once without deleting the same global
            // reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ILogPrettifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that lives only for the current JNI frame,
            // so it is promoted to a global reference for the life of this object and the local
            // one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_prettifyLogMessage_Ljava_lang_String_Ljava_util_Date_Lcom_mirilor_libraries_logging_DkLogLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
        /// <summary>
        /// The handler string on ILogPrettifier points here when a managed type implements the
        /// interface. The delegate is made on the first call and the same one is returned
        /// afterwards, and the static field keeps it from being collected while native code holds
        /// it.
        /// </summary>
        static Delegate GetPrettifyLogMessage_Ljava_lang_String_Ljava_util_Date_Lcom_mirilor_libraries_logging_DkLogLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
        {
            if (cb_prettifyLogMessage_Ljava_lang_String_Ljava_util_Date_Lcom_mirilor_libraries_logging_DkLogLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == null)
                cb_prettifyLogMessage_Ljava_lang_String_Ljava_util_Date_Lcom_mirilor_libraries_logging_DkLogLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_PrettifyLogMessage_Ljava_lang_String_Ljava_util_Date_Lcom_mirilor_libraries_logging_DkLogLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_);
            return cb_prettifyLogMessage_Ljava_lang_String_Ljava_util_Date_Lcom_mirilor_libraries_logging_DkLogLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
        }

        static IntPtr n_PrettifyLogMessage_Ljava_lang_String_Ljava_util_Date_Lcom_mirilor_libraries_logging_DkLogLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_threadId, IntPtr native_date, IntPtr native_logLevel, IntPtr native_tag, IntPtr native_message, IntPtr native_throwable)
        {
            // The incoming handles belong to the Java caller, so every conversion uses
            // DoNotTransfer and nothing here deletes them. The target object and logLevel are
            // asserted non-null.
            global::Com.Mirilor.Libraries.Logging.ILogPrettifier __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Logging.ILogPrettifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? threadId = JNIEnv.GetString (native_threadId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Date? date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
            global::Com.Mirilor.Libraries.Logging.DkLogLevel logLevel = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Logging.DkLogLevel> (native_logLevel, JniHandleOwnership.DoNotTransfer)!;
            string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
            string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Throwable? throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
            // The result becomes a fresh Java string, and its local reference goes back to Java as
            // the method's return value.
            IntPtr __ret = JNIEnv.NewString (__this.PrettifyLogMessage (threadId, date, logLevel, tag, message, throwable));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_prettifyLogMessage_Ljava_lang_String_Ljava_util_Date_Lcom_mirilor_libraries_logging_DkLogLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
        public unsafe string PrettifyLogMessage (string? threadId, global::Java.Util.Date? date, global::Com.Mirilor.Libraries.Logging.DkLogLevel logLevel, string? tag, string? message, global::Java.Lang.Throwable? throwable)
        {
            // The method ID is looked up against class_ref on the first call and cached per
            // instance, because it does not change for the class.
            if (id_prettifyLogMessage_Ljava_lang_String_Ljava_util_Date_Lcom_mirilor_libraries_logging_DkLogLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
                id_prettifyLogMessage_Ljava_lang_String_Ljava_util_Date_Lcom_mirilor_libraries_logging_DkLogLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "prettifyLogMessage", "(Ljava/lang/String;Ljava/util/Date;Lcom/mirilor/libraries/logging/DkLogLevel;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;");
            IntPtr native_threadId = JNIEnv.NewString (threadId);
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_message = JNIEnv.NewString (message);
            // The six slots follow the order of the Java signature. date, logLevel and throwable
            // go in by their existing handles, so only the three strings need new references.
            JValue* __args = stackalloc JValue [6];
            __args [0] = new JValue (native_threadId);
            __args [1] = new JValue (date);
            __args [2] = new JValue (logLevel);
            __args [3] = new JValue (native_tag);
            __args [4] = new JValue (native_message);
            __args [5] = new JValue (throwable);
            // TransferLocalRef lets GetString free the returned local reference after it copies
            // out the text.
            string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_prettifyLogMessage_Ljava_lang_String_Ljava_util_Date_Lcom_mirilor_libraries_logging_DkLogLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef)!;
            // The three string references made above are deleted by hand, because otherwise
            // repeated calls on one thread would keep adding local references until the JNI frame
            // ends.
            JNIEnv.DeleteLocalRef (native_threadId);
            JNIEnv.DeleteLocalRef (native_tag);
            JNIEnv.DeleteLocalRef (native_message);
            return __ret;
        }
    }
}
