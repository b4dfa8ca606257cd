/*
 * Exposes a Java enum type to .NET over JNI: each instance wraps a Java object handle, and every
 * member looks up its Java method or field by a "name.signature" key in the shared `_members`
 * table. Calls run both ways. LoginURL, RegistrationURL, ValueOf, Values and the two constant
 * getters call into Java, while the three abstract string getters are registered with handler
 * factories so that Java calls to those getters reach a managed override through the n_ callbacks.
 * Java instances seen through this abstract type are wrapped by DKOperatorInvoker, which
 * implements the getters by calling back into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']"
    [global::Android.Runtime.Register("com/mirilor/accountplatform/apiclient/configuration/DKOperator", DoNotGenerateAcw=true)]
    public abstract class DKOperator : global::Java.Lang.Enum
    {
        /// <summary>
        /// Peer table for the Java class named by this JNI path; every call and field read below
        /// goes through it, so the path must match the Java class exactly or each lookup fails at
        /// run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/DKOperator", typeof (DKOperator));

        /// <summary>
        /// Raw jclass handle of this Java class; `new` hides the base enum's member so code asking
        /// this type gets its own class rather than java.lang.Enum.
        /// </summary>
        internal static new IntPtr class_ref {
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; `transfer` says what happens to the incoming reference,
        /// e.g. TransferLocalRef lets the wrapper take it over and free the local one. No
        /// constructor here creates a Java object.
        /// </summary>
        protected DKOperator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Delegate for the Java-to-managed call, built on first request and then reused; held in a
        /// static field so it stays reachable while Java keeps a native pointer to it.
        /// </summary>
        static Delegate? cb_getApConfigURLPathElement;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the third argument of the Register attribute on the getter, which is
        /// why it looks unused and warning 0169 is silenced; renaming it without updating that
        /// string breaks the Java-side binding.
        /// </summary>
        static Delegate GetGetApConfigURLPathElementHandler() => cb_getApConfigURLPathElement ??=
            JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L(n_GetApConfigURLPathElement));

        /// <summary>
        /// Runs when Java calls the getter on an object backed by a managed subclass: it finds the
        /// existing wrapper for `native__this` without taking ownership of Java's reference, reads
        /// the override and returns it as a new Java string. The `!` assumes a wrapper exists for
        /// that handle.
        /// </summary>
        static IntPtr n_GetApConfigURLPathElement(IntPtr jnienv, IntPtr native__this) => JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ApConfigURLPathElement);
#pragma warning restore 0169

        /// <summary>
        /// Same cached-delegate pattern, for the identity path getter.
        /// </summary>
        static Delegate? cb_getIdentityURLPathElement;
#pragma warning disable 0169
        static Delegate GetGetIdentityURLPathElementHandler() => cb_getIdentityURLPathElement ??=
            JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L(n_GetIdentityURLPathElement));

        /// <summary>
        /// Same route as the other callbacks: wrapper lookup, read the override, hand Java a new
        /// string.
        /// </summary>
        static IntPtr n_GetIdentityURLPathElement(IntPtr jnienv, IntPtr native__this) => JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.IdentityURLPathElement);
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the LoginCommandProvider callback, following the same lookup as the
        /// two before it.
        /// </summary>
        static Delegate? cb_getLoginCommandProvider;
#pragma warning disable 0169
        static Delegate GetGetLoginCommandProviderHandler() => cb_getLoginCommandProvider ??=
            JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L(n_GetLoginCommandProvider));

        /// <summary>
        /// Returns whatever string the managed override yields, converted to a Java string for the
        /// caller.
        /// </summary>
        static IntPtr n_GetLoginCommandProvider(IntPtr jnienv, IntPtr native__this) => JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.LoginCommandProvider);
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']/method[@name='getApConfigURLPathElement' and count(parameter)=0]"
        public abstract string? ApConfigURLPathElement {
            // Binds Java's getApConfigURLPathElement returning String to the handler factory; a
            // managed subclass that overrides this getter answers Java calls through it.
            [Register ("getApConfigURLPathElement", "()Ljava/lang/String;", "GetGetApConfigURLPathElementHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']/method[@name='getIdentityURLPathElement' and count(parameter)=0]"
        public abstract string? IdentityURLPathElement {
            // Same binding for getIdentityURLPathElement; name, JNI signature and handler name
            // must stay in step with the callback code above.
            [Register ("getIdentityURLPathElement", "()Ljava/lang/String;", "GetGetIdentityURLPathElementHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']/method[@name='getLoginCommandProvider' and count(parameter)=0]"
        public abstract string? LoginCommandProvider {
            // Binding for getLoginCommandProvider; the handler string must equal the factory
            // method's name exactly.
            [Register ("getLoginCommandProvider", "()Ljava/lang/String;", "GetGetLoginCommandProviderHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']/method[@name='loginURL' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.DKMobileBaseEnvironment']]"
        [Register ("loginURL", "(Lcom/mirilor/mobilebase/DKMobileBaseEnvironment;)Ljava/net/URL;", "")]
        public unsafe global::Java.Net.URL? LoginURL (global::Com.Mirilor.Mobilebase.DKMobileBaseEnvironment? environment)
        {
            // Key is the Java method name, a dot, then its JNI signature: one
            // DKMobileBaseEnvironment argument and a java.net.URL result.
            const string __id = "loginURL.(Lcom/mirilor/mobilebase/DKMobileBaseEnvironment;)Ljava/net/URL;";
            try {
                // One argument slot on the stack; a null environment is sent as a null Java
                // reference, and what Java does with that is up to its loginURL.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((environment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) environment).Handle);
                // Nonvirtual call: runs the loginURL body declared on this Java class even when
                // the object's own Java class overrides it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Takes over the returned local reference; a null Java result comes back as null.
                return global::Java.Lang.Object.GetObject<global::Java.Net.URL>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the environment wrapper alive until the Java call has returned, so its
                // handle cannot be released while Java is still using it.
                GC.KeepAlive (environment);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']/method[@name='registrationURL' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.DKMobileBaseEnvironment']]"
        [Register ("registrationURL", "(Lcom/mirilor/mobilebase/DKMobileBaseEnvironment;)Ljava/net/URL;", "")]
        public unsafe global::Java.Net.URL? RegistrationURL (global::Com.Mirilor.Mobilebase.DKMobileBaseEnvironment? environment)
        {
            // Same shape as LoginURL, with registrationURL in the key.
            const string __id = "registrationURL.(Lcom/mirilor/mobilebase/DKMobileBaseEnvironment;)Ljava/net/URL;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((environment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) environment).Handle);
                // Also nonvirtual, so any Java override of registrationURL is bypassed.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Net.URL>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Same keep-alive reason as in LoginURL.
                GC.KeepAlive (environment);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/apiclient/configuration/DKOperator;", "")]
        public static unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator? ValueOf (string? value)
        {
            // Static valueOf taking the constant's Java name and returning the matching constant.
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/accountplatform/apiclient/configuration/DKOperator;";
            // Creates a local Java string reference that must be freed; the finally block below
            // does that even when the call throws.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                // Expects the Java field name shown in each constant's Register attribute; an
                // unknown name makes Java throw rather than return null.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Released in finally so the local reference table does not grow on failed
                // lookups.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/mirilor/accountplatform/apiclient/configuration/DKOperator;", "")]
        public static unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator? []? Values ()
        {
            const string __id = "values.()[Lcom/mirilor/accountplatform/apiclient/configuration/DKOperator;";
            // values() takes no arguments, so null is passed instead of an argument block.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // Converts the returned Java array into managed wrappers in the order values()
            // returns, which is declaration order, and frees the array's local reference.
            return (global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator));
        }

        /// <summary>
        /// Java static field of this exact name; its value is read from Java on every get, not
        /// cached in a managed field.
        /// </summary>
        [Register ("Mirilor")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator Mirilor {
            get {
                // Field key: name, a dot, then the field's JNI type signature.
                const string __id = "Mirilor.Lcom/mirilor/accountplatform/apiclient/configuration/DKOperator;";
                // The `!` relies on the static field being non-null, which holds for an
                // initialized Java enum constant.
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Second constant, read the same way from its Java static field.
        /// </summary>
        [Register ("ZalmeRexCasino")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator ZalmeRexCasino {
            get {
                const string __id = "ZalmeRexCasino.Lcom/mirilor/accountplatform/apiclient/configuration/DKOperator;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']/nested-class[@name='WhenMappings']"
        [global::Android.Runtime.Register ("com/mirilor/accountplatform/apiclient/configuration/DKOperator$WhenMappings", DoNotGenerateAcw=true)]
        public sealed class WhenMappings : global::Java.Lang.Object
        {
            /// <summary>
            /// Own peer table keyed by the nested class's JNI name, where `$` joins outer and
            /// nested class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/DKOperator$WhenMappings", typeof (WhenMappings));

            internal static new IntPtr class_ref {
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
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal wrapping constructor only: code outside this assembly can receive instances
            /// but cannot create them, and no Java methods are bound on this class.
            /// </summary>
            internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        }
    }
}
