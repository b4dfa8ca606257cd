/*
 * Wraps a Java helper class with two instance methods. One passes a string and a Java Class to
 * convertToObject and gets back a Java object, and the other passes an object to convertToString
 * and gets back a string. A JsonUtils instance must exist first, because both calls run on its
 * Java object through the shared _members table. Strings cross the boundary as short-lived JNI
 * references that are released after each call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Mobilebase.Utils {
    [Register("com/mirilor/mobilebase/utils/JsonUtils", DoNotGenerateAcw = true)]
    public sealed class JsonUtils : Java.Lang.Object {

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/mobilebase/utils/JsonUtils", typeof(JsonUtils));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal JsonUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe JsonUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A handle that is already set means Java created this object first, so no second Java
            // object is created.
            if (Handle != IntPtr.Zero)
                return;

            // The Java constructor takes no arguments, so null is passed in place of an argument
            // array for both creation steps.
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register("convertToObject", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "")]
        [JavaTypeParameters(new string[] { "T" })]
        public unsafe Java.Lang.Object ConvertToObject(string json, Java.Lang.Class classOfT)
        {
            // Java declares a type parameter T, but the result comes back through JNI as an
            // untyped Java.Lang.Object. Callers convert it themselves to the class they passed as
            // classOfT.
            const string id = "convertToObject.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;";
            IntPtr nativeJson = JNIEnv.NewString(json);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeJson);
                args[1] = new JniArgumentValue(classOfT == null ? IntPtr.Zero : classOfT.Handle);
                // A nonvirtual call runs JsonUtils' own convertToObject directly, without virtual
                // dispatch. The class is sealed, so no managed override exists anyway.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, args);
                return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the JSON string reference in every case, including when the Java call
                // throws.
                JNIEnv.DeleteLocalRef(nativeJson);
                GC.KeepAlive(classOfT);
            }
        }

        [Register("convertToString", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
        public unsafe string ConvertToString(Java.Lang.Object t)
        {
            const string id = "convertToString.(Ljava/lang/Object;)Ljava/lang/String;";
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null argument is passed to Java as null, and the Java side decides what string
                // comes back for it.
                args[0] = new JniArgumentValue(t == null ? IntPtr.Zero : t.Handle);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, args);
                // The Java string is copied into a managed string, and its local reference is then
                // released.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(t);
            }
        }
    }
}
