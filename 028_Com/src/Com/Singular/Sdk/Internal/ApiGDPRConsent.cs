/*
 * Exposes a Java class to managed code as ApiGDPRConsent, a SingularMap subclass, and lets Java
 * reach managed overrides of its methods. Each Java getter or method has a managed virtual member
 * that calls Java through the shared static _members table, using a key made of the method name
 * and its JNI signature. Each also has a static n_ function that Java reaches. That function finds
 * the managed peer for the Java object and calls the same virtual member. The Get…Handler methods
 * create the delegate for an n_ function on first request and cache it in a static cb_ field. The
 * nested OnResolveCallback follows the same pattern for one handle method, and its constructor
 * creates a Java counterpart bound to an outer ApiGDPRConsent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Singular.Sdk.Internal
{
    /// <summary>
    /// Register binds this type to the Java class by its JNI name, and DoNotGenerateAcw means the
    /// existing Java class is wrapped rather than a new Java class being produced for it.
    /// </summary>
    [Register("com/singular/sdk/internal/ApiGDPRConsent", DoNotGenerateAcw = true)]
    public class ApiGDPRConsent : SingularMap
    {
        /// <summary>
        /// Wraps the Java inner class OnResolveCallback as an IApiOnApiCallback; its handle method
        /// can be called from managed code or overridden by a managed subclass.
        /// </summary>
        [Register("com/singular/sdk/internal/ApiGDPRConsent$OnResolveCallback", DoNotGenerateAcw = true)]
        public class OnResolveCallback : Java.Lang.Object, IApiOnApiCallback
        {
            /// <summary>
            /// The JNI class handle of the inner class, read from its static peer-members table; it
            /// is the same value ThresholdClass returns.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns the one static table, so every instance resolves the handle method against
            /// the same cached class and method IDs.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Accessor must return a fresh instance and the peer members are static.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "This is required to support inheritance from the generated type.")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// The Java class handle that is paired with ThresholdType when the runtime decides how
            /// calls on this peer are dispatched.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Accessor must return a fresh instance and the peer members are static.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "This is required to support inheritance from the generated type.")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// When an instance's runtime type differs from this registered type, as with a managed
            /// subclass, JniPeerMembers calls Java methods non-virtually on this class, so a base
            /// call from an override does not loop back into the override.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Accessor must return a fresh instance and the peer members are static.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "This is required to support inheritance from the generated type.")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps a Java object that already exists; transfer says whether the wrapper takes
            /// over the given reference or leaves it with the caller.
            /// </summary>
            protected OnResolveCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java object bound to the outer instance __self; the base receives
            /// IntPtr.Zero, so no Java object exists until the body creates one.
            /// </summary>
            [Register(".ctor", "(Lcom/singular/sdk/internal/ApiGDPRConsent;)V", "")]
            public unsafe OnResolveCallback(ApiGDPRConsent __self) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Builds the constructor signature from the declaring type's JNI name. For the
                // outer class com/singular/sdk/internal/ApiGDPRConsent this gives
                // "(Lcom/singular/sdk/internal/ApiGDPRConsent;)V", which matches the Register
                // attribute above.
                string __id = "(L" + JNIEnv.GetJniName(this.GetType().DeclaringType) + ";)V";
                // A nonzero Handle means a Java object is already attached to this peer, for
                // example when Java created the object first, so the constructor must not create a
                // second one.
                if (base.Handle != System.IntPtr.Zero)
                    return;
                try
                {
                    // A one-slot argument buffer on the stack; a null __self is passed to Java as
                    // a null reference.
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    *__args = new Java.Interop.JniArgumentValue((object)__self == null ? System.IntPtr.Zero : ((Java.Lang.Object)__self).Handle);
                    // Allocates the Java object for this.GetType(), which for a managed subclass
                    // is that subclass's own Java type rather than the inner class.
                    Java.Interop.JniObjectReference __r = this.JniPeerMembers.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
                    // Attaches the new object to this peer before the Java constructor runs;
                    // TransferLocalRef makes the peer take over and release the local reference.
                    this.SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor on the allocated object, passing the same argument
                    // buffer.
                    this.JniPeerMembers.InstanceMethods.FinishCreateInstance(__id, (IJavaPeerable)this, __args);
                }
                finally
                {
                    // Keeps __self reachable until the JNI calls are finished, so its handle stays
                    // valid while Java reads it.
                    System.GC.KeepAlive((object)__self);
                }
            }

            /// <summary>
            /// The peer-members table keyed by the inner class's JNI name; it caches the class
            /// reference and method IDs that every instance uses.
            /// </summary>
            private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("com/singular/sdk/internal/ApiGDPRConsent$OnResolveCallback", typeof(ApiGDPRConsent.OnResolveCallback));

        #pragma warning disable 169
            /// <summary>
            /// Holds the cached delegate for the handle callback; it stays null until the handler
            /// below first runs.
            /// </summary>
            static Delegate cb_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_;
        #pragma warning restore 169

            /// <summary>
            /// This method is named in the Register attribute on Handle. The first call wraps
            /// n_Handle… with JNINativeWrapper.CreateDelegate, and later calls return the cached
            /// delegate.
            /// </summary>
            static Delegate GetHandle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_Handler()
            {
                if (cb_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_ == null)
                    cb_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_Z)n_Handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_);
                return cb_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_;
            }

            /// <summary>
            /// Java reaches this entry point when handle is called on an object whose managed peer
            /// overrides Handle. It turns the raw JNI arguments into managed values and forwards
            /// them to the virtual Handle.
            /// </summary>
            static bool n_Handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_singular, int code, IntPtr native_body)
            {
                // DoNotTransfer is used because these references belong to the calling Java frame,
                // so the wrappers must not release them.
                var __this = Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiGDPRConsent.OnResolveCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var singular = Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.SingularInstance>(native_singular, JniHandleOwnership.DoNotTransfer);
                // Copies the Java string into a managed string; a null reference gives null.
                string body = JNIEnv.GetString(native_body, JniHandleOwnership.DoNotTransfer);
                // The managed result goes back to Java as the boolean return value of handle.
                bool __ret = __this.Handle(singular, code, body);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiGDPRConsent.OnResolveCallback']/method[@name='handle' and count(parameter)=3 and parameter[1][@type='com.singular.sdk.internal.SingularInstance'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
            [Register("handle", "(Lcom/singular/sdk/internal/SingularInstance;ILjava/lang/String;)Z", "GetHandle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_Handler")]
            public virtual unsafe bool Handle(SingularInstance singular, int code, string body)
            {
                // Copies body into a new Java string held as a local reference, which the finally
                // block releases; a null body gives a null reference.
                IntPtr native_body = JNIEnv.NewString(body);
                try
                {
                    // A three-slot stack buffer filled in the order the Java signature declares:
                    // object, int, then string.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    // A null singular is passed to Java as a null reference.
                    __args[0] = new JniArgumentValue((((object)singular) == null) ? IntPtr.Zero : ((Java.Lang.Object)singular).Handle);
                    __args[1] = new JniArgumentValue(code);
                    __args[2] = new JniArgumentValue(native_body);
                    // The key is the method name and its JNI signature joined by a dot. It must
                    // match the Java method exactly or the method lookup fails, and the call is
                    // dispatched virtually or non-virtually according to ThresholdType.
                    return JniPeerMembers.InstanceMethods.InvokeVirtualBooleanMethod("handle.(Lcom/singular/sdk/internal/SingularInstance;ILjava/lang/String;)Z", this, __args);
                }
                finally
                {
                    // Releasing the local reference after each call keeps repeated calls from
                    // filling the JNI local reference table.
                    JNIEnv.DeleteLocalRef(native_body);
                    // Keeps singular reachable until Java has returned, so the handle passed in
                    // stays valid during the call.
                    GC.KeepAlive(singular);
                }
            }

        }

        /// <summary>
        /// The outer class's peer-members table. Every ApiGDPRConsent instance shares it, and the
        /// static From method also uses it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/singular/sdk/internal/ApiGDPRConsent", typeof(ApiGDPRConsent));
        /// <summary>
        /// The JNI class handle of the outer Java class; it is separate from the inner class's
        /// class_ref.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the outer table rather than the nested one; every property and method below
        /// invokes Java through it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Accessor must return a fresh instance and the peer members are static.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "This is required to support inheritance from the generated type.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The outer Java class handle, paired with ThresholdType for dispatch decisions.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Accessor must return a fresh instance and the peer members are static.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "This is required to support inheritance from the generated type.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// A managed subclass of ApiGDPRConsent differs from this type, so its calls into Java are
        /// made non-virtually and a base call from an override does not re-enter that override.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Accessor must return a fresh instance and the peer members are static.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "This is required to support inheritance from the generated type.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor shown, and it wraps an existing Java object, so managed instances
        /// are obtained from Java objects rather than built from scratch here.
        /// </summary>
        protected ApiGDPRConsent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each cb_ field below pairs with a Get…Handler method and an n_ function, and uses the
        /// same lazily cached delegate scheme as the handle callback.
        /// </summary>
        static Delegate cb_getOnApiCallback;
        static Delegate GetGetOnApiCallbackHandler()
        {
            // Created on first request; later requests reuse the stored delegate.
            if (cb_getOnApiCallback == null)
                cb_getOnApiCallback = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetOnApiCallback);
            return cb_getOnApiCallback;
        }

        /// <summary>
        /// Java reaches this function for getOnApiCallback when the managed peer overrides
        /// OnApiCallback.
        /// </summary>
        static IntPtr n_GetOnApiCallback(IntPtr jnienv, IntPtr native__this)
        {
            Com.Singular.Sdk.Internal.ApiGDPRConsent __this = Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiGDPRConsent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the callback's Java object as
            // the return value; a null callback becomes a null reference.
            return JNIEnv.ToLocalJniHandle (__this.OnApiCallback);
        }

        public virtual unsafe Com.Singular.Sdk.Internal.IApiOnApiCallback OnApiCallback
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiGDPRConsent']/method[@name='getOnApiCallback' and count(parameter)=0]"
            [Register("getOnApiCallback", "()Lcom/singular/sdk/internal/Api$OnApiCallback;", "GetGetOnApiCallbackHandler")]
            get {
                // Calls the Java getter, and GetObject takes over the returned local reference and
                // wraps it as IApiOnApiCallback; a null result gives null.
                return Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.IApiOnApiCallback>(JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("getOnApiCallback.()Lcom/singular/sdk/internal/Api$OnApiCallback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getPath;
        static Delegate GetGetPathHandler()
        {
            if (cb_getPath == null)
                cb_getPath = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPath);
            return cb_getPath;
        }

        /// <summary>
        /// Java reaches this function for getPath when Path is overridden.
        /// </summary>
        static IntPtr n_GetPath(IntPtr jnienv, IntPtr native__this)
        {
            Com.Singular.Sdk.Internal.ApiGDPRConsent __this = Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiGDPRConsent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString copies the managed string into a Java string that is handed back as the
            // return value.
            return JNIEnv.NewString (__this.Path);
        }

        public virtual unsafe string Path
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiGDPRConsent']/method[@name='getPath' and count(parameter)=0]"
            [Register("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
            get {
                // GetString copies the Java string, and TransferLocalRef then releases the
                // returned local reference.
                return JNIEnv.GetString(JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("getPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getTimestamp;
        static Delegate GetGetTimestampHandler()
        {
            if (cb_getTimestamp == null)
                cb_getTimestamp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetTimestamp);
            return cb_getTimestamp;
        }

        /// <summary>
        /// A Java long and a C# long are both 64-bit, so the timestamp crosses the boundary
        /// directly without conversion.
        /// </summary>
        static long n_GetTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            Com.Singular.Sdk.Internal.ApiGDPRConsent __this = Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiGDPRConsent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Timestamp;
        }

        public virtual unsafe long Timestamp
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiGDPRConsent']/method[@name='getTimestamp' and count(parameter)=0]"
            [Register("getTimestamp", "()J", "GetGetTimestampHandler")]
            get {
                // The signature ()J marks a Java long return, which is why the Int64 invoke method
                // is used.
                return JniPeerMembers.InstanceMethods.InvokeVirtualInt64Method ("getTimestamp.()J", this, null);
            }
        }

        static Delegate cb_getType;
        static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// Java reaches this function for getType; it works the same way as the Path callback.
        /// </summary>
        static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            Com.Singular.Sdk.Internal.ApiGDPRConsent __this = Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiGDPRConsent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Type);
        }

        public virtual unsafe string Type
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiGDPRConsent']/method[@name='getType' and count(parameter)=0]"
            [Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
            get {
                // The result is copied to a managed string and the local reference is released; a
                // null Java result gives null.
                return JNIEnv.GetString(JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getUrl;
        static Delegate GetGetUrlHandler()
        {
            if (cb_getUrl == null)
                cb_getUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUrl);
            return cb_getUrl;
        }

        /// <summary>
        /// Java reaches this function for getUrl; it works the same way as the Path callback.
        /// </summary>
        static IntPtr n_GetUrl(IntPtr jnienv, IntPtr native__this)
        {
            Com.Singular.Sdk.Internal.ApiGDPRConsent __this = Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiGDPRConsent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Url);
        }

        public virtual unsafe string Url
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiGDPRConsent']/method[@name='getUrl' and count(parameter)=0]"
            [Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
            get {
                // Reads the Java getter's string result and releases its local reference.
                return JNIEnv.GetString(JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("getUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the cached delegate for makeRequest callbacks from Java.
        /// </summary>
        static Delegate cb_makeRequest_Lcom_singular_sdk_internal_SingularInstance_;
        static Delegate GetMakeRequest_Lcom_singular_sdk_internal_SingularInstance_Handler()
        {
            if (cb_makeRequest_Lcom_singular_sdk_internal_SingularInstance_ == null)
                cb_makeRequest_Lcom_singular_sdk_internal_SingularInstance_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_MakeRequest_Lcom_singular_sdk_internal_SingularInstance_);
            return cb_makeRequest_Lcom_singular_sdk_internal_SingularInstance_;
        }

        /// <summary>
        /// Java reaches this function for makeRequest on an overriding peer; the result returns to
        /// Java as a boolean.
        /// </summary>
        static bool n_MakeRequest_Lcom_singular_sdk_internal_SingularInstance_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Singular.Sdk.Internal.ApiGDPRConsent __this = Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiGDPRConsent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument stays owned by the Java caller; a null reference gives a null p0.
            Com.Singular.Sdk.Internal.SingularInstance p0 = Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.SingularInstance> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.MakeRequest (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiGDPRConsent']/method[@name='makeRequest' and count(parameter)=1 and parameter[1][@type='com.singular.sdk.internal.SingularInstance']]"
        [Register("makeRequest", "(Lcom/singular/sdk/internal/SingularInstance;)Z", "GetMakeRequest_Lcom_singular_sdk_internal_SingularInstance_Handler")]
        public virtual unsafe bool MakeRequest(global::Com.Singular.Sdk.Internal.SingularInstance p0)
        {
            try {
                // A one-slot stack buffer for the single object argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null p0 is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The boolean comes straight from the Java makeRequest, dispatched according to
                // ThresholdType.
                return JniPeerMembers.InstanceMethods.InvokeVirtualBooleanMethod ("makeRequest.(Lcom/singular/sdk/internal/SingularInstance;)Z", this, __args);
            } finally {
                // Keeps p0 reachable until the Java call returns, so its handle stays valid.
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_toJsonAsString;
        static Delegate GetToJsonAsStringHandler()
        {
            if (cb_toJsonAsString == null)
                cb_toJsonAsString = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToJsonAsString);
            return cb_toJsonAsString;
        }

        /// <summary>
        /// Java reaches this function for toJsonAsString when ToJsonAsString is overridden.
        /// </summary>
        static IntPtr n_ToJsonAsString(IntPtr jnienv, IntPtr native__this)
        {
            Com.Singular.Sdk.Internal.ApiGDPRConsent __this = Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiGDPRConsent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is copied into a new Java string that is returned to the caller.
            return JNIEnv.NewString (__this.ToJsonAsString ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiGDPRConsent']/method[@name='toJsonAsString' and count(parameter)=0]"
        [Register("toJsonAsString", "()Ljava/lang/String;", "GetToJsonAsStringHandler")]
        public virtual unsafe string ToJsonAsString()
        {
            // Copies the Java string result and releases its local reference.
            return JNIEnv.GetString(JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("toJsonAsString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiGDPRConsent']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("from", "(Ljava/lang/String;)Lcom/singular/sdk/internal/SingularMap;", "")]
        public static unsafe global::Com.Singular.Sdk.Internal.SingularMap From(string jsonAsString)
        {
            // Copies the argument into a Java string held as a local reference, which the finally
            // block releases; a null argument gives a null reference.
            IntPtr native_jsonAsString = global::Android.Runtime.JNIEnv.NewString (jsonAsString);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_jsonAsString);
                // This is a static call through the outer table's StaticMethods, so no instance is
                // involved and no dispatch choice is made.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Ljava/lang/String;)Lcom/singular/sdk/internal/SingularMap;", __args);
                // The declared return type is SingularMap. GetObject returns a managed wrapper for
                // the returned object and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.SingularMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the argument's local reference even if the Java call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonAsString);
            }
        }

    }
}
