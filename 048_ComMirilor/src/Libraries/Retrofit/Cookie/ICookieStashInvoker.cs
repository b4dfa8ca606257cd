/*
 * Provides managed access to Java cookie stashes and to a Java cookie store. Each stash maps a URI
 * to a list of `HttpCookie` objects through `add` and `get`. `ICookieStashInvoker` wraps any Java
 * object that implements the stash interface: it looks up method IDs on that object's own class
 * and calls them directly through JNI. Its static `n_` callbacks run the other way, receiving
 * calls from Java and forwarding them to a managed `ICookieStash`. `DefaultCookieStash` is built
 * over a Java `CookieStore`. `DefaultInMemoryCookieStore` can serve as such a store, and it also
 * exposes its backing map from URI to cookie list.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Libraries.Retrofit.Cookie
{
    /// <summary>
    /// Wraps a Java object of unknown concrete class that implements the stash interface.
    /// </summary>
    [global::Android.Runtime.Register ("com/mirilor/libraries/retrofit/cookie/CookieStash", DoNotGenerateAcw=true)]
    internal class ICookieStashInvoker : global::Java.Lang.Object, global::Com.Mirilor.Libraries.Retrofit.Cookie.ICookieStash {
        /// <summary>
        /// Bound to the interface name, so its class handle is used to check instances and not to
        /// look up methods.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/libraries/retrofit/cookie/CookieStash", typeof (ICookieStashInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Unlike the sealed wrappers, this reports the concrete class of the wrapped object that
        /// was captured in the constructor.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, owned by this invoker and
        /// released in `Dispose`.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Resolves a handle to an `ICookieStash`, using an existing managed peer when one is
        /// registered for it.
        /// </summary>
        public static new global::Com.Mirilor.Libraries.Retrofit.Cookie.ICookieStash GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Retrofit.Cookie.ICookieStash> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor stores the handle, so a wrong object is rejected before
        /// any peer exists for it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The message names the object's actual Java class together with the interface it
            // failed to implement.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.libraries.retrofit.cookie.CookieStash"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The global reference is deleted at most once, because the field is zeroed afterwards
            // and a second `Dispose` then skips the deletion.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// After validation, the object's class is captured as a global reference, since a local
        /// reference would become invalid when the current JNI frame ends.
        /// </summary>
        public ICookieStashInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed `add` callback, created on first request and
        /// reused after that.
        /// </summary>
        static Delegate cb_add_Ljava_net_URI_Ljava_net_HttpCookie_;
        static Delegate GetAdd_Ljava_net_URI_Ljava_net_HttpCookie_Handler ()
        {
            // `CreateDelegate` wraps the static method so it can be called from native code;
            // storing the result in a static field keeps it from being collected.
            if (cb_add_Ljava_net_URI_Ljava_net_HttpCookie_ == null)
                cb_add_Ljava_net_URI_Ljava_net_HttpCookie_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Add_Ljava_net_URI_Ljava_net_HttpCookie_);
            return cb_add_Ljava_net_URI_Ljava_net_HttpCookie_;
        }

        /// <summary>
        /// Entry point for a Java call of `add` on a Java object backed by a managed
        /// implementation.
        /// </summary>
        static void n_Add_Ljava_net_URI_Ljava_net_HttpCookie_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_cookie)
        {
            // `DoNotTransfer` is used because these references belong to the Java caller, so the
            // wrappers must not delete them.
            global::Com.Mirilor.Libraries.Retrofit.Cookie.ICookieStash __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Retrofit.Cookie.ICookieStash> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Net.URI? uri = global::Java.Lang.Object.GetObject<global::Java.Net.URI> (native_uri, JniHandleOwnership.DoNotTransfer);
            global::Java.Net.HttpCookie? cookie = global::Java.Lang.Object.GetObject<global::Java.Net.HttpCookie> (native_cookie, JniHandleOwnership.DoNotTransfer);
            // The `!` only silences the nullable warning, and a null URI from Java is passed on
            // unchanged.
            __this.Add (uri!, cookie);
        }

#pragma warning disable 0169
        IntPtr id_add_Ljava_net_URI_Ljava_net_HttpCookie_;
#pragma warning restore 0169
        public unsafe void Add (global::Java.Net.URI? uri, global::Java.Net.HttpCookie? cookie)
        {
            // The lookup uses `class_ref`, the wrapped object's own class, so the concrete Java
            // implementation is the one found.
            if (id_add_Ljava_net_URI_Ljava_net_HttpCookie_ == IntPtr.Zero)
                id_add_Ljava_net_URI_Ljava_net_HttpCookie_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/net/URI;Ljava/net/HttpCookie;)V");
            JValue* __args = stackalloc JValue [2];
            // A null managed argument becomes `IntPtr.Zero`, which Java receives as null.
            __args [0] = new JValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
            __args [1] = new JValue (cookie == null ? IntPtr.Zero : ((global::Java.Lang.Object) cookie).Handle);
            JNIEnv.CallVoidMethod (Handle, id_add_Ljava_net_URI_Ljava_net_HttpCookie_, __args);
        }

        static Delegate cb_get_Ljava_net_URI_;
        static Delegate GetGet_Ljava_net_URI_Handler ()
        {
            if (cb_get_Ljava_net_URI_ == null)
                cb_get_Ljava_net_URI_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_net_URI_);
            return cb_get_Ljava_net_URI_;
        }

        /// <summary>
        /// Java-side `get` callback: it asks the managed stash for the cookies of a URI and returns
        /// them as a Java list.
        /// </summary>
        static IntPtr n_Get_Ljava_net_URI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
        {
            global::Com.Mirilor.Libraries.Retrofit.Cookie.ICookieStash __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Retrofit.Cookie.ICookieStash> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Net.URI? uri = global::Java.Lang.Object.GetObject<global::Java.Net.URI> (native_uri, JniHandleOwnership.DoNotTransfer);
            // The list is turned into a new local reference, and that reference becomes the Java
            // method's return value.
            return JavaList<global::Java.Net.HttpCookie>.ToLocalJniHandle (__this.Get (uri!));
        }

#pragma warning disable 0169
        IntPtr id_get_Ljava_net_URI_;
#pragma warning restore 0169
        /// <summary>
        /// Calls the Java `get` method on the wrapped object and takes ownership of the list
        /// reference it returns.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Java.Net.HttpCookie>? Get (global::Java.Net.URI? uri)
        {
            if (id_get_Ljava_net_URI_ == IntPtr.Zero)
                id_get_Ljava_net_URI_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/net/URI;)Ljava/util/List;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
            // The `!` asserts a non-null result, but it performs no check if Java returns null.
            return JavaList<global::Java.Net.HttpCookie>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_net_URI_, __args), JniHandleOwnership.TransferLocalRef)!;
        }

    }
}

namespace Com.Mirilor.Libraries.Retrofit.Cookie.Impl
{
    /// <summary>
    /// Wraps a Java stash class that is constructed over a Java `CookieStore`.
    /// </summary>
    [global::Android.Runtime.Register ("com/mirilor/libraries/retrofit/cookie/impl/DefaultCookieStash", DoNotGenerateAcw=true)]
    public sealed class DefaultCookieStash : global::Java.Lang.Object, global::Com.Mirilor.Libraries.Retrofit.Cookie.ICookieStash {

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/libraries/retrofit/cookie/impl/DefaultCookieStash", typeof (DefaultCookieStash));
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java stash and follows the ownership rule given by `transfer`.
        /// </summary>
        internal DefaultCookieStash (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Ljava/net/CookieStore;)V", "")]
        public unsafe DefaultCookieStash (global::Java.Net.ICookieStore? cookieStore) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when this peer is being attached to one that already
            // exists.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null store is passed to the Java constructor as a null reference.
                __args [0] = new JniArgumentValue ((cookieStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cookieStore).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/net/CookieStore;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/net/CookieStore;)V", this, __args);
            } finally {
                // Keeps the store's wrapper alive until the Java constructor has used its handle.
                GC.KeepAlive (cookieStore);
            }
        }

        [Register ("add", "(Ljava/net/URI;Ljava/net/HttpCookie;)V", "")]
        public unsafe void Add (global::Java.Net.URI? uri, global::Java.Net.HttpCookie? cookie)
        {
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
                __args [1] = new JniArgumentValue ((cookie == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cookie).Handle);
                // Uses an abstract-style call, which dispatches through the Java object's class to
                // its own `add` implementation.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Ljava/net/URI;Ljava/net/HttpCookie;)V", this, __args);
            } finally {
                GC.KeepAlive (uri);
                GC.KeepAlive (cookie);
            }
        }

        /// <summary>
        /// Returns the cookies that the Java stash holds for `uri`.
        /// </summary>
        [Register ("get", "(Ljava/net/URI;)Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Java.Net.HttpCookie>? Get (global::Java.Net.URI? uri)
        {
            const string __id = "get.(Ljava/net/URI;)Ljava/util/List;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the returned Java list and takes ownership of its local reference.
                return JavaList<global::Java.Net.HttpCookie>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (uri);
            }
        }

    }

    /// <summary>
    /// Wraps a Java implementation of `java.net.CookieStore`, which can be passed to the
    /// `DefaultCookieStash` constructor.
    /// </summary>
    [global::Android.Runtime.Register ("com/mirilor/libraries/retrofit/cookie/impl/DefaultInMemoryCookieStore", DoNotGenerateAcw=true)]
    public sealed class DefaultInMemoryCookieStore : global::Java.Lang.Object, global::Java.Net.ICookieStore {

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/libraries/retrofit/cookie/impl/DefaultInMemoryCookieStore", typeof (DefaultInMemoryCookieStore));
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal DefaultInMemoryCookieStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new, empty Java store through its no-argument constructor, unless this peer is
        /// already attached to an existing Java object.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe DefaultInMemoryCookieStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Calls the Java `getCookies` method and wraps its list of cookies.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Java.Net.HttpCookie>? Cookies {
            [Register ("getCookies", "()Ljava/util/List;", "")]
            get {
                const string __id = "getCookies.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JavaList<global::Java.Net.HttpCookie>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads the store's backing `HashMap` through a nonvirtual call and exposes it as a
        /// dictionary from URI to cookie list.
        /// </summary>
        public unsafe global::System.Collections.Generic.IDictionary<global::Java.Net.URI, global::System.Collections.Generic.IList<global::Java.Net.HttpCookie>>? Stash {
            [Register ("getStash", "()Ljava/util/HashMap;", "")]
            get {
                const string __id = "getStash.()Ljava/util/HashMap;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JavaDictionary<global::Java.Net.URI, global::System.Collections.Generic.IList<global::Java.Net.HttpCookie>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the URIs known to the store, as reported by the Java `getURIs` method.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Java.Net.URI>? URIs {
            [Register ("getURIs", "()Ljava/util/List;", "")]
            get {
                const string __id = "getURIs.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JavaList<global::Java.Net.URI>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Adds `cookie` under `uri` through the Java store's own `add`; null arguments are passed
        /// as null references.
        /// </summary>
        [Register ("add", "(Ljava/net/URI;Ljava/net/HttpCookie;)V", "")]
        public unsafe void Add (global::Java.Net.URI? uri, global::Java.Net.HttpCookie? cookie)
        {
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
                __args [1] = new JniArgumentValue ((cookie == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cookie).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Ljava/net/URI;Ljava/net/HttpCookie;)V", this, __args);
            } finally {
                GC.KeepAlive (uri);
                GC.KeepAlive (cookie);
            }
        }

        /// <summary>
        /// Reads the cookies for `uri` from the Java store.
        /// </summary>
        [Register ("get", "(Ljava/net/URI;)Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Java.Net.HttpCookie>? Get (global::Java.Net.URI? uri)
        {
            const string __id = "get.(Ljava/net/URI;)Ljava/util/List;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return JavaList<global::Java.Net.HttpCookie>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (uri);
            }
        }

        /// <summary>
        /// Removes the cookie from the Java store and returns the boolean that Java reports,
        /// without changing it.
        /// </summary>
        [Register ("remove", "(Ljava/net/URI;Ljava/net/HttpCookie;)Z", "")]
        public unsafe bool Remove (global::Java.Net.URI? p0, global::Java.Net.HttpCookie? p1)
        {
            const string __id = "remove.(Ljava/net/URI;Ljava/net/HttpCookie;)Z";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Clears the Java store and passes back the boolean result from its `removeAll`.
        /// </summary>
        [Register ("removeAll", "()Z", "")]
        public unsafe bool RemoveAll ()
        {
            const string __id = "removeAll.()Z";
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }

    }
}
