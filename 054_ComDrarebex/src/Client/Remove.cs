/*
 * Wraps a Java class named com/drarebex/client/remove so that C# code can create it and call its
 * methods through JNI. Every member goes through the static _members table, which resolves the
 * Java class once and looks up each method by its "name.signature" string. Each call follows the
 * same path. String arguments become Java local references, and object arguments become their
 * existing handles. The arguments are packed into a stack-allocated array and the Java method is
 * invoked non-virtually. Results are then converted back into managed strings or wrappers.
 * DoNotGenerateAcw means the Java class must already exist at runtime rather than being generated
 * from this type.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;

namespace Com.Drarebex.Client
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.drarebex.client']/class[@name='remove']"
    [global::Android.Runtime.Register("com/drarebex/client/remove", DoNotGenerateAcw = true)]
    public sealed class Remove : global::Java.Lang.Object, global::Com.Drarebex.Client.IDrareBexClientGeolocationCancellationListener, global::Com.Drarebex.Client.IDrareBexClientListener
    {
        /// <summary>
        /// One table per type, shared by all instances. Each JNI signature string below must match
        /// the Java method exactly, or the lookup for that member fails when it is called.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/drarebex/client/remove", typeof(Remove));

        /// <summary>
        /// Gives the JNI class reference, which is the same handle that ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The binding runtime reads these overrides to tie a peer to this Java class and managed
        /// type, and they are hidden from the debugger and the editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer tells the base
        /// class whether it takes over the reference passed in.
        /// </summary>
        internal Remove(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Starts with a zero handle and then builds a new Java object through the Java constructor
        /// that takes a single Object.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/Object;)V", "")]
        public unsafe Remove(global::Java.Lang.Object p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/Object;)V";

            // A nonzero handle means a Java peer is already attached, so a second Java object must
            // not be created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null p0 is sent to Java as a null reference.
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                // StartCreateInstance returns a local reference to the new Java object. SetHandle
                // then takes ownership of it, and FinishCreateInstance completes construction for
                // this managed type, in that order.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the call is done so its raw handle stays valid while
                // Java uses it.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Java's no-argument getCode result is exposed as a property.
        /// </summary>
        public unsafe global::Com.Drarebex.Client.IDrareBexClientListener Code
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/class[@name='remove']/method[@name='getCode' and count(parameter)=0]"
            [global::Android.Runtime.Register("getCode", "()Lcom/drarebex/client/DrareBexClientListener;", "")]
            get
            {
                const string __id = "getCode.()Lcom/drarebex/client/DrareBexClientListener;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);

                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it, so no reference leaks per call.
                return global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.IDrareBexClientListener>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("BuildConfig", "()V", "")]
        public unsafe void BuildConfig()
        {
            const string __id = "BuildConfig.()V";
            // No arguments are passed, so null stands in for the argument array.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }

        [global::Android.Runtime.Register("BuildConfig", "(Ljava/lang/String;)V", "")]
        public unsafe void BuildConfig(string p0)
        {
            const string __id = "BuildConfig.(Ljava/lang/String;)V";
            // Converts the managed string into a Java local reference, and a null string is sent
            // as a Java null.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Runs in finally so the local reference is freed even when the Java call throws,
                // which keeps the JNI local-reference table from filling up across repeated calls.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("CancelReason", "(Lcom/drarebex/client/DrareBexClientListener;)V", "")]
        public unsafe void CancelReason(global::Com.Drarebex.Client.IDrareBexClientListener p0)
        {
            const string __id = "CancelReason.(Lcom/drarebex/client/DrareBexClientListener;)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // The interface value is cast to Java.Lang.Object to reach its handle, so an
                // implementation passed here must be a Java-backed object.
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Takes four strings followed by two ints and returns a string, matching the
        /// (String,String,String,String,int,int)String signature.
        /// </summary>
        [global::Android.Runtime.Register("CancelReason", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;II)Ljava/lang/String;", "")]
        public unsafe string CancelReason(string p0, string p1, string p2, string p3, int p4, int p5)
        {
            const string __id = "CancelReason.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;II)Ljava/lang/String;";
            // All four strings are converted before the try block, and each one is deleted in the
            // finally block.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            IntPtr native_p3 = JNIEnv.NewString(p3);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[6];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_p2);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_p3);
                // The ints are passed by value, so they need no conversion or cleanup.
                __args[4] = new global::Java.Interop.JniArgumentValue(p4);
                __args[5] = new global::Java.Interop.JniArgumentValue(p5);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // Reads the returned Java string into a managed string and releases the returned
                // local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }

        /// <summary>
        /// This shares the Java name getCode with the Code getter but is a separate overload, told
        /// apart by its parameter type and void return.
        /// </summary>
        [global::Android.Runtime.Register("getCode", "(Lcom/drarebex/client/DrareBexClientGeolocationCancellationListener;)V", "")]
        public unsafe void GetCode(global::Com.Drarebex.Client.IDrareBexClientGeolocationCancellationListener p0)
        {
            const string __id = "getCode.(Lcom/drarebex/client/DrareBexClientGeolocationCancellationListener;)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Passes data to Java's onGeolocationAvailable, which this type exposes through one of the
        /// listener interfaces it implements.
        /// </summary>
        [global::Android.Runtime.Register("onGeolocationAvailable", "(Ljava/lang/String;)V", "")]
        public unsafe void OnGeolocationAvailable(string data)
        {
            const string __id = "onGeolocationAvailable.(Ljava/lang/String;)V";
            IntPtr native_data = JNIEnv.NewString(data);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_data);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_data);
            }
        }

        [global::Android.Runtime.Register("onGeolocationCancellationFinished", "(ZLjava/lang/String;)V", "")]
        public unsafe void OnGeolocationCancellationFinished(bool isCancelled, string description)
        {
            const string __id = "onGeolocationCancellationFinished.(ZLjava/lang/String;)V";
            IntPtr native_description = JNIEnv.NewString(description);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // The bool is sent as a JNI boolean in the first slot, matching the leading Z in
                // the signature.
                __args[0] = new global::Java.Interop.JniArgumentValue(isCancelled);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_description);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_description);
            }
        }

        [global::Android.Runtime.Register("onGeolocationFailed", "(Lcom/drarebex/client/Error;Ljava/lang/String;)V", "")]
        public unsafe void OnGeolocationFailed(global::Com.Drarebex.Client.Error errorCode, string errorMessage)
        {
            const string __id = "onGeolocationFailed.(Lcom/drarebex/client/Error;Ljava/lang/String;)V";
            IntPtr native_errorMessage = JNIEnv.NewString(errorMessage);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // A null errorCode is sent as a Java null; otherwise its existing handle is passed
                // without making a new reference.
                __args[0] = new global::Java.Interop.JniArgumentValue((errorCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object)errorCode).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_errorMessage);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the string reference was created here, so only it is deleted, while
                // errorCode is just kept alive.
                JNIEnv.DeleteLocalRef(native_errorMessage);
                global::System.GC.KeepAlive(errorCode);
            }
        }

        /// <summary>
        /// Wraps the returned Java object in the GetMessage binding type and takes over its local
        /// reference.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "()Lcom/drarebex/client/getMessage;", "")]
        public unsafe global::Com.Drarebex.Client.GetMessage ValueOf()
        {
            const string __id = "valueOf.()Lcom/drarebex/client/getMessage;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.GetMessage>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This valueOf overload and the string overload below differ only in their parameter, so
        /// the JNI signature picks which Java method runs.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Lcom/drarebex/client/getMessage;)V", "")]
        public unsafe void ValueOf(global::Com.Drarebex.Client.GetMessage p0)
        {
            const string __id = "valueOf.(Lcom/drarebex/client/getMessage;)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)V", "")]
        public unsafe void ValueOf(string p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)V";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Calls Java's values with no arguments and turns the returned reference into a managed
        /// string.
        /// </summary>
        [global::Android.Runtime.Register("values", "()Ljava/lang/String;", "")]
        public unsafe string Values()
        {
            const string __id = "values.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
