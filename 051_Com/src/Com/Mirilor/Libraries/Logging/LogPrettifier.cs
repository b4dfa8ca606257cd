/*
 * Declares the managed contract for the Java LogPrettifier interface, whose one method takes a
 * thread id, a date, a log level, a tag, a message and a Throwable and returns a string. Java
 * objects that implement it are wrapped in ILogPrettifierInvoker.
 */
using Android.Runtime;
using System;

namespace Com.Mirilor.Libraries.Logging
{
    /// <summary>
    /// The interface LogPrettifier
    /// </summary>
    [Android.Runtime.Register("com/mirilor/libraries/logging/LogPrettifier", "", "Com.Mirilor.Libraries.Logging.ILogPrettifierInvoker")]
    public interface ILogPrettifier : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// logLevel is the only non-nullable reference parameter, and the result is declared
        /// non-null.
        /// </summary>
        [global::Android.Runtime.Register ("prettifyLogMessage", "(Ljava/lang/String;Ljava/util/Date;Lcom/mirilor/libraries/logging/DkLogLevel;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;", "GetPrettifyLogMessage_Ljava_lang_String_Ljava_util_Date_Lcom_mirilor_libraries_logging_DkLogLevel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Mirilor.Libraries.Logging.ILogPrettifierInvoker, MiriLor.Xit.Common.Android.Logger")]
        string PrettifyLogMessage (string? threadId, global::Java.Util.Date? date, global::Com.Mirilor.Libraries.Logging.DkLogLevel logLevel, string? tag, string? message, global::Java.Lang.Throwable? throwable);
    }
}
