/*
 * Wraps a Java configuration object holding four request values: default query parameters as a
 * list of Kotlin pairs, default headers as a string-to-string map, prefix path segments as a list
 * of pairs, and a list of host names. Every member works through the one static `_members` table.
 * The public constructor converts the managed collections into temporary JNI references, builds
 * the Java object from them and then releases those references. Each getter, component call and
 * `Copy` crosses into Java on every call, and no value is cached on the managed side.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Libraries.Retrofit.Configuration
{
    [global::Android.Runtime.Register ("com/mirilor/libraries/retrofit/configuration/RequestConfiguration", DoNotGenerateAcw=true)]
    public sealed class RequestConfiguration : global::Java.Lang.Object {

        /// <summary>
        /// Handle of the Java class that this type binds to, resolved through `_members` on each
        /// read.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Links this managed type to its Java class by name, and every constructor, getter and
        /// method call in the class is dispatched through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/libraries/retrofit/configuration/RequestConfiguration", typeof (RequestConfiguration));
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members report the Java class and the managed type taken from `_members`,
        /// so the base object knows which class level this peer is bound at.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, and `transfer` decides whether this peer takes
        /// ownership of `javaReference` or leaves it with the caller.
        /// </summary>
        internal RequestConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Ljava/util/List;Ljava/util/Map;Ljava/util/List;Ljava/util/List;)V", "")]
        public unsafe RequestConfiguration (global::System.Collections.Generic.IList<global::Kotlin.Pair>? defaultQueryParams, global::System.Collections.Generic.IDictionary<string, string>? defaultHeaders, global::System.Collections.Generic.IList<global::Kotlin.Pair>? prefixPathSegments, global::System.Collections.Generic.IList<string>? hostsWithPrefixPathSegments) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when this peer has been attached to an existing Java
            // object, and returning early keeps a second Java instance from being created and
            // orphaned.
            if (Handle != IntPtr.Zero)
                return;

            // Each managed collection becomes a local JNI reference to a Java List or Map, which
            // the `finally` block must delete.
            IntPtr native_defaultQueryParams = JavaList<global::Kotlin.Pair>.ToLocalJniHandle (defaultQueryParams);
            IntPtr native_defaultHeaders = JavaDictionary<string, string>.ToLocalJniHandle (defaultHeaders);
            IntPtr native_prefixPathSegments = JavaList<global::Kotlin.Pair>.ToLocalJniHandle (prefixPathSegments);
            IntPtr native_hostsWithPrefixPathSegments = JavaList<string>.ToLocalJniHandle (hostsWithPrefixPathSegments);
            try {
                // The four slots must follow the order of the signature string exactly, as List,
                // Map, List, List; swapping them would hand Java arguments of the wrong type.
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_defaultQueryParams);
                __args [1] = new JniArgumentValue (native_defaultHeaders);
                __args [2] = new JniArgumentValue (native_prefixPathSegments);
                __args [3] = new JniArgumentValue (native_hostsWithPrefixPathSegments);
                // `StartCreateInstance` allocates the Java object for the runtime type, then
                // `SetHandle` takes ownership of the returned local reference, and only after that
                // does `FinishCreateInstance` run the Java constructor with the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/Map;Ljava/util/List;Ljava/util/List;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/Map;Ljava/util/List;Ljava/util/List;)V", this, __args);
            } finally {
                // These deletions run even when construction throws, so no local reference leaks
                // into the JNI frame.
                JNIEnv.DeleteLocalRef (native_defaultQueryParams);
                JNIEnv.DeleteLocalRef (native_defaultHeaders);
                JNIEnv.DeleteLocalRef (native_prefixPathSegments);
                JNIEnv.DeleteLocalRef (native_hostsWithPrefixPathSegments);
                // Keeps the managed collections reachable until the Java call has finished with
                // the handles made from them.
                GC.KeepAlive (defaultQueryParams);
                GC.KeepAlive (defaultHeaders);
                GC.KeepAlive (prefixPathSegments);
                GC.KeepAlive (hostsWithPrefixPathSegments);
            }
        }

        public unsafe global::System.Collections.Generic.IDictionary<string, string>? DefaultHeaders {
            [Register ("getDefaultHeaders", "()Ljava/util/Map;", "")]
            get {
                const string __id = "getDefaultHeaders.()Ljava/util/Map;";
                // A nonvirtual call always runs `getDefaultHeaders` as declared on this Java
                // class, which fits because the type is sealed.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // `TransferLocalRef` hands the returned local reference to the wrapper, so the
                // caller must not delete it.
                return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the list of Kotlin pairs that was passed as `defaultQueryParams`, read from Java
        /// on every access.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Kotlin.Pair>? DefaultQueryParams {
            [Register ("getDefaultQueryParams", "()Ljava/util/List;", "")]
            get {
                const string __id = "getDefaultQueryParams.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JavaList<global::Kotlin.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the host names that were passed as `hostsWithPrefixPathSegments`; this is the
        /// only one of the four values typed as plain strings.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<string>? HostsWithPrefixPathSegments {
            [Register ("getHostsWithPrefixPathSegments", "()Ljava/util/List;", "")]
            get {
                const string __id = "getHostsWithPrefixPathSegments.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the pairs that were passed as `prefixPathSegments`, with the same element type
        /// as `DefaultQueryParams`.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Kotlin.Pair>? PrefixPathSegments {
            [Register ("getPrefixPathSegments", "()Ljava/util/List;", "")]
            get {
                const string __id = "getPrefixPathSegments.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JavaList<global::Kotlin.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Follows the Kotlin `componentN` order, which matches the constructor's parameter order:
        /// 1 is the default query params, 2 the headers, 3 the prefix path segments and 4 the
        /// hosts.
        /// </summary>
        [Register ("component1", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Kotlin.Pair>? Component1 ()
        {
            const string __id = "component1.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JavaList<global::Kotlin.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component2", "()Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, string>? Component2 ()
        {
            const string __id = "component2.()Ljava/util/Map;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component3", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Kotlin.Pair>? Component3 ()
        {
            const string __id = "component3.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JavaList<global::Kotlin.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The fourth component has the same type as `HostsWithPrefixPathSegments` and is fetched
        /// through a separate Java method.
        /// </summary>
        [Register ("component4", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<string>? Component4 ()
        {
            const string __id = "component4.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java `copy` method with all four values; Kotlin default arguments cannot be
        /// reached from here, so every value that should stay unchanged must be passed in
        /// explicitly.
        /// </summary>
        [Register ("copy", "(Ljava/util/List;Ljava/util/Map;Ljava/util/List;Ljava/util/List;)Lcom/mirilor/libraries/retrofit/configuration/RequestConfiguration;", "")]
        public unsafe global::Com.Mirilor.Libraries.Retrofit.Configuration.RequestConfiguration? Copy (global::System.Collections.Generic.IList<global::Kotlin.Pair>? defaultQueryParams, global::System.Collections.Generic.IDictionary<string, string>? defaultHeaders, global::System.Collections.Generic.IList<global::Kotlin.Pair>? prefixPathSegments, global::System.Collections.Generic.IList<string>? hostsWithPrefixPathSegments)
        {
            const string __id = "copy.(Ljava/util/List;Ljava/util/Map;Ljava/util/List;Ljava/util/List;)Lcom/mirilor/libraries/retrofit/configuration/RequestConfiguration;";

            // The arguments are marshalled the same way as in the constructor and must be released
            // in the same way afterwards.
            IntPtr native_defaultQueryParams = JavaList<global::Kotlin.Pair>.ToLocalJniHandle (defaultQueryParams);
            IntPtr native_defaultHeaders = JavaDictionary<string, string>.ToLocalJniHandle (defaultHeaders);
            IntPtr native_prefixPathSegments = JavaList<global::Kotlin.Pair>.ToLocalJniHandle (prefixPathSegments);
            IntPtr native_hostsWithPrefixPathSegments = JavaList<string>.ToLocalJniHandle (hostsWithPrefixPathSegments);
            try {
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_defaultQueryParams);
                __args [1] = new JniArgumentValue (native_defaultHeaders);
                __args [2] = new JniArgumentValue (native_prefixPathSegments);
                __args [3] = new JniArgumentValue (native_hostsWithPrefixPathSegments);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Wraps the `RequestConfiguration` that Java returns and takes ownership of its
                // local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Libraries.Retrofit.Configuration.RequestConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after the return value has been wrapped, so the argument handles stay valid
                // for the whole Java call.
                JNIEnv.DeleteLocalRef (native_defaultQueryParams);
                JNIEnv.DeleteLocalRef (native_defaultHeaders);
                JNIEnv.DeleteLocalRef (native_prefixPathSegments);
                JNIEnv.DeleteLocalRef (native_hostsWithPrefixPathSegments);
                GC.KeepAlive (defaultQueryParams);
                GC.KeepAlive (defaultHeaders);
                GC.KeepAlive (prefixPathSegments);
                GC.KeepAlive (hostsWithPrefixPathSegments);
            }
        }

    }
}
