/*
 * Exposes a set of Java environment objects to .NET as managed proxies, so that C# code can call
 * Java methods on them through JNI. Each environment class wraps a Java singleton, which is
 * fetched through its static Instance property. Each of its members forwards the call to the Java
 * method with the same JNI name and signature, using the static _members table registered for that
 * class. Java results come back as local references, and the managed wrappers take ownership of
 * them. The three environment classes implement ILongshotClientCallbacks the same way and differ
 * only in which Java class they bind.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Longshot {
    /// <summary>
    /// Binds the Java interface of the same path; the third argument names the invoker type the
    /// runtime uses to wrap Java objects that implement it but have no managed peer.
    /// </summary>
    [Register ("com/mirilor/longshot/LongshotClientCallbacks", "", "Com.Mirilor.Longshot.ILongshotClientCallbacksInvoker")]
    public interface ILongshotClientCallbacks : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// Each getter is tied to a Java method by name and JNI signature, and a handler string
        /// names the invoker method that produces the callback for Java-to-managed dispatch.
        /// </summary>
        string Locale {
            [Register ("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler:Com.Mirilor.Longshot.ILongshotClientCallbacksInvoker, MiriLor.Xit.Common.Android.Longshot")] get;
        }

        string SiteName {
            [Register ("getSiteName", "()Ljava/lang/String;", "GetGetSiteNameHandler:Com.Mirilor.Longshot.ILongshotClientCallbacksInvoker, MiriLor.Xit.Common.Android.Longshot")] get;
        }

        string SocketUrl {
            [Register ("getSocketUrl", "()Ljava/lang/String;", "GetGetSocketUrlHandler:Com.Mirilor.Longshot.ILongshotClientCallbacksInvoker, MiriLor.Xit.Common.Android.Longshot")] get;
        }

        /// <summary>
        /// The signature "()Z" means no arguments and a Java boolean result, which maps directly to
        /// a .NET bool.
        /// </summary>
        [Register ("enableLiveInGameWebSocketExperience", "()Z", "GetEnableLiveInGameWebSocketExperienceHandler:Com.Mirilor.Longshot.ILongshotClientCallbacksInvoker, MiriLor.Xit.Common.Android.Longshot")]
        bool EnableLiveInGameWebSocketExperience ();

        /// <summary>
        /// Takes a Kotlin one-argument function object; implementations must be Java peers, because
        /// the argument is passed to Java as a JNI handle.
        /// </summary>
        [Register ("registerReceiveJWTCallback", "(Lkotlin/jvm/functions/Function1;)V", "GetRegisterReceiveJWTCallback_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Longshot.ILongshotClientCallbacksInvoker, MiriLor.Xit.Common.Android.Longshot")]
        void RegisterReceiveJWTCallback (global::Kotlin.Jvm.Functions.IFunction1 onJWTToken);

    }

    /// <summary>
    /// DoNotGenerateAcw=true tells the Android build not to emit a Java wrapper class for this
    /// type, because the Java class already exists and this type only proxies it.
    /// </summary>
    [Register ("com/mirilor/longshot/LongshotPreProdEnvironment", DoNotGenerateAcw=true)]
    public sealed unsafe class LongshotPreProdEnvironment : global::Java.Lang.Object, ILongshotConfiguration, ILongshotClientCallbacks
    {
        /// <summary>
        /// Gives the JNI class handle for this type, taken from the shared _members table, for code
        /// that needs the raw jclass.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members makes the base Java.Lang.Object resolve method and field IDs against
        /// this class rather than java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares the class of the object against this threshold class to decide
        /// whether a call can bind non-virtually or must dispatch through the Java class of the
        /// object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This is the managed side of the threshold pair; it is read from the same _members table
        /// so that the two cannot diverge.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer states whether this
        /// wrapper takes over the local reference or duplicates it, so passing the wrong value
        /// either leaks the reference or frees it too early.
        /// </summary>
        internal LongshotPreProdEnvironment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Maps to the Java static field INSTANCE, so the value is one shared Java object, not a
        /// new one.
        /// </summary>
        [Register ("INSTANCE")]
        public static global::Com.Mirilor.Longshot.LongshotPreProdEnvironment Instance {
            get {
                // Reads the static field on every access; TransferLocalRef lets GetObject release
                // the local reference it receives, and GetObject may hand back an existing managed
                // peer for the same Java object.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Longshot.LongshotPreProdEnvironment> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/longshot/LongshotPreProdEnvironment;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Forwards to the Java getter on each read, with no managed caching, so the value always
        /// reflects the Java side.
        /// </summary>
        public string Locale {
            [Register ("getLocale", "()Ljava/lang/String;", "")]
            get {
                // The lookup key is the method name and its JNI signature joined by a dot;
                // _members uses it to find and cache the method ID.
                const string __id = "getLocale.()Ljava/lang/String;";

                // The "Abstract" invoke form always dispatches virtually, so any Java override of
                // getLocale is honoured; the result is a raw local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Converts the Java string to a .NET string and frees the local reference; a null
                // Java result gives a null .NET string.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string SiteName {
            [Register ("getSiteName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getSiteName.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string SocketUrl {
            [Register ("getSocketUrl", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getSocketUrl.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls into Java on each use; the value is never cached in managed code.
        /// </summary>
        [Register ("enableLiveInGameWebSocketExperience", "()Z", "")]
        public bool EnableLiveInGameWebSocketExperience ()
        {
            const string __id = "enableLiveInGameWebSocketExperience.()Z";

            // The Java boolean comes back as a .NET bool with no conversion step, unlike the
            // object-returning getters.
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// The callback object is passed across to Java as a handle, and Java keeps whatever
        /// reference it chooses to keep.
        /// </summary>
        [Register ("registerReceiveJWTCallback", "(Lkotlin/jvm/functions/Function1;)V", "")]
        public unsafe void RegisterReceiveJWTCallback (global::Kotlin.Jvm.Functions.IFunction1 onJWTToken)
        {
            const string __id = "registerReceiveJWTCallback.(Lkotlin/jvm/functions/Function1;)V";
            try {
                // One argument slot, allocated on the stack, because the JNI signature takes
                // exactly one object parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null callback becomes IntPtr.Zero, which Java receives as null; a non-null
                // callback that is not a Java.Lang.Object throws InvalidCastException here, before
                // any JNI call is made.
                __args [0] = new JniArgumentValue ((onJWTToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onJWTToken).Handle);
                // Dispatches virtually, as the getters do, and returns nothing; any Java exception
                // raised here surfaces as a managed exception after the finally block has run.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the managed callback reachable until the JNI call returns, so a collection
                // cannot release its Java handle while Java is still reading the argument.
                global::System.GC.KeepAlive (onJWTToken);
            }
        }

        /// <summary>
        /// Created once when the type initializes, before any member above can use it; it pairs the
        /// JNI class name with the managed type, and every call in this class looks up IDs through
        /// it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/longshot/LongshotPreProdEnvironment", typeof (LongshotPreProdEnvironment));
        /// <summary>
        /// Mirrors constants that Java declares on its configuration type; the Register names give
        /// the Java field names, and C# callers get the values inlined at compile time.
        /// </summary>
        public static class InterfaceConsts {

            [Register ("preprod_site_name")]
            public const string PreprodSiteName = (string) "preproddkcanj";

            [Register ("preprod_url")]
            public const string PreprodUrl = (string) "wss://sportsbook-ws-us-nj.preprod.example/websocket";

            [Register ("prod_site_name")]
            public const string ProdSiteName = (string) "dkcaon";

            [Register ("prod_url")]
            public const string ProdUrl = (string) "wss://sportsbook-ws-ca-on.prod.example/websocket";

            [Register ("test_site_name")]
            public const string TestSiteName = (string) "dk-sandbox";

            [Register ("test_url")]
            public const string TestUrl = (string) "wss://longshot.test.internal.example/websocket";

            /// <summary>
            /// Unlike the const fields, this is a live Java object, read through the static fields
            /// of the enclosing class on each access and wrapped with ownership of the local
            /// reference.
            /// </summary>
            [Register ("Companion")]
            public static global::Com.Mirilor.Longshot.LongshotConfigurationCompanion Companion => Java.Lang.Object.GetObject<global::Com.Mirilor.Longshot.LongshotConfigurationCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lcom/mirilor/longshot/LongshotConfiguration$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Follows the same pattern as the pre-production class, bound instead to its own Java class,
    /// with its own _members table and INSTANCE field.
    /// </summary>
    [Register ("com/mirilor/longshot/LongshotProdEnvironment", DoNotGenerateAcw=true)]
    public sealed unsafe class LongshotProdEnvironment : global::Java.Lang.Object, ILongshotConfiguration, ILongshotClientCallbacks
    {
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal LongshotProdEnvironment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Reads the INSTANCE field of LongshotProdEnvironment, so it returns a separate Java
        /// object from the other environment singletons.
        /// </summary>
        [Register ("INSTANCE")]
        public static global::Com.Mirilor.Longshot.LongshotProdEnvironment Instance {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Longshot.LongshotProdEnvironment> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/longshot/LongshotProdEnvironment;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Dispatches virtually to the getLocale implementation of the production class on each
        /// read.
        /// </summary>
        public string Locale {
            [Register ("getLocale", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getLocale.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string SiteName {
            [Register ("getSiteName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getSiteName.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string SocketUrl {
            [Register ("getSocketUrl", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getSocketUrl.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("enableLiveInGameWebSocketExperience", "()Z", "")]
        public bool EnableLiveInGameWebSocketExperience ()
        {
            const string __id = "enableLiveInGameWebSocketExperience.()Z";

            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Argument handling matches the other classes: null becomes a Java null, and the callback
        /// is kept alive until the call returns.
        /// </summary>
        [Register ("registerReceiveJWTCallback", "(Lkotlin/jvm/functions/Function1;)V", "")]
        public unsafe void RegisterReceiveJWTCallback (global::Kotlin.Jvm.Functions.IFunction1 onJWTToken)
        {
            const string __id = "registerReceiveJWTCallback.(Lkotlin/jvm/functions/Function1;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((onJWTToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onJWTToken).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (onJWTToken);
            }
        }

        /// <summary>
        /// Bound to the production Java class name, so method IDs resolve against that class and
        /// not the pre-production one.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/longshot/LongshotProdEnvironment", typeof (LongshotProdEnvironment));
        /// <summary>
        /// The values match those in the other environment classes; each class exposes the full
        /// set, not just its own entry.
        /// </summary>
        public static class InterfaceConsts {

            [Register ("preprod_site_name")]
            public const string PreprodSiteName = (string) "preproddkcanj";

            [Register ("preprod_url")]
            public const string PreprodUrl = (string) "wss://sportsbook-ws-us-nj.preprod.example/websocket";

            [Register ("prod_site_name")]
            public const string ProdSiteName = (string) "dkcaon";

            [Register ("prod_url")]
            public const string ProdUrl = (string) "wss://sportsbook-ws-ca-on.prod.example/websocket";

            [Register ("test_site_name")]
            public const string TestSiteName = (string) "dk-sandbox";

            [Register ("test_url")]
            public const string TestUrl = (string) "wss://longshot.test.internal.example/websocket";

            [Register ("Companion")]
            public static global::Com.Mirilor.Longshot.LongshotConfigurationCompanion Companion => Java.Lang.Object.GetObject<global::Com.Mirilor.Longshot.LongshotConfigurationCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lcom/mirilor/longshot/LongshotConfiguration$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// The third environment binding works the same way, tied to LongshotTestEnvironment through
    /// its Register name and its _members table.
    /// </summary>
    [Register ("com/mirilor/longshot/LongshotTestEnvironment", DoNotGenerateAcw=true)]
    public sealed unsafe class LongshotTestEnvironment : global::Java.Lang.Object, ILongshotConfiguration, ILongshotClientCallbacks
    {
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal LongshotTestEnvironment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Returns the Java singleton from the INSTANCE field of the test class, wrapped in a
        /// managed peer.
        /// </summary>
        [Register ("INSTANCE")]
        public static global::Com.Mirilor.Longshot.LongshotTestEnvironment Instance {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Longshot.LongshotTestEnvironment> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/longshot/LongshotTestEnvironment;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string Locale {
            [Register ("getLocale", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getLocale.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public string SiteName {
            [Register ("getSiteName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getSiteName.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Fetched from Java on each read, like the other getters, so any change on the Java side
        /// is seen at once.
        /// </summary>
        public string SocketUrl {
            [Register ("getSocketUrl", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getSocketUrl.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("enableLiveInGameWebSocketExperience", "()Z", "")]
        public bool EnableLiveInGameWebSocketExperience ()
        {
            const string __id = "enableLiveInGameWebSocketExperience.()Z";

            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Passes the callback handle to the test class implementation; a callback that is not a
        /// Java peer fails at the cast, before Java is reached.
        /// </summary>
        [Register ("registerReceiveJWTCallback", "(Lkotlin/jvm/functions/Function1;)V", "")]
        public unsafe void RegisterReceiveJWTCallback (global::Kotlin.Jvm.Functions.IFunction1 onJWTToken)
        {
            const string __id = "registerReceiveJWTCallback.(Lkotlin/jvm/functions/Function1;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((onJWTToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onJWTToken).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (onJWTToken);
            }
        }

        /// <summary>
        /// Pairs the test Java class with its managed type; if the JNI name is wrong, the first
        /// member access fails when the class or method IDs cannot be resolved.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/longshot/LongshotTestEnvironment", typeof (LongshotTestEnvironment));
        /// <summary>
        /// The Companion property here also reads through the _members table of the test class.
        /// </summary>
        public static class InterfaceConsts {

            [Register ("preprod_site_name")]
            public const string PreprodSiteName = (string) "preproddkcanj";

            [Register ("preprod_url")]
            public const string PreprodUrl = (string) "wss://sportsbook-ws-us-nj.preprod.example/websocket";

            [Register ("prod_site_name")]
            public const string ProdSiteName = (string) "dkcaon";

            [Register ("prod_url")]
            public const string ProdUrl = (string) "wss://sportsbook-ws-ca-on.prod.example/websocket";

            [Register ("test_site_name")]
            public const string TestSiteName = (string) "dk-sandbox";

            [Register ("test_url")]
            public const string TestUrl = (string) "wss://longshot.test.internal.example/websocket";

            [Register ("Companion")]
            public static global::Com.Mirilor.Longshot.LongshotConfigurationCompanion Companion => Java.Lang.Object.GetObject<global::Com.Mirilor.Longshot.LongshotConfigurationCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lcom/mirilor/longshot/LongshotConfiguration$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

/// <summary>
/// Native callback shape: the JNI environment, a class or object handle, and an object reference as
/// the result, which matches the string getters.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);

/// <summary>
/// The same two leading pointers with a boolean result, which matches the shape of
/// enableLiveInGameWebSocketExperience.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);

/// <summary>
/// Adds one object-handle parameter and returns void, which matches the shape of
/// registerReceiveJWTCallback.
/// </summary>
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
