/*
 * Gives C# code a JNI-backed handle on the Java class registered below, which holds a string, a
 * NativeEasyLogin and a Boolean. Instances come either from the public constructor, which builds a
 * new Java object, or from the internal constructor, which wraps an existing reference such as the
 * result of Copy. All method lookups go through the static _members table, keyed by an id made of
 * the method name and its JNI signature. Reads are not cached, so each property or componentN call
 * makes one JNI call and wraps a fresh result. ISiteExperienceType is implemented here too, so
 * code using that interface can receive this type.
 */
using Android.Runtime;
using Java.Interop;
using Java.IO;
using System;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration
{
#pragma warning disable CS0108
    [global::Android.Runtime.Register("com/mirilor/accountplatform/apiclient/configuration/USKSClass", DoNotGenerateAcw=true)]
    public sealed partial class USKSClass : global::Java.Lang.Object, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceType, global::Java.IO.ISerializable
    {

        /// <summary>
        /// Static JNI class reference taken from _members. It identifies the Java class, not a
        /// particular object.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes _members to the binding base so that base-class calls use this Java class's
        /// method table.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the assembly name is not specified.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// This handle and ThresholdType below both come from _members, which keeps them consistent
        /// with class_ref. The binding base compares against them when it decides how to dispatch
        /// calls.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the assembly name is not specified.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the assembly name is not specified.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when Java hands over an object that needs a managed wrapper. The JniHandleOwnership
        /// value decides whether this wrapper owns the reference it receives.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the assembly name is not specified.")]
        internal USKSClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Ids like "getNativeEasyLogin.()Lcom/.../NativeEasyLogin;" split at the dot into the
        /// method name and its signature: no parameters, and an object of the NativeEasyLogin class
        /// returned.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/USKSClass", typeof (USKSClass));

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the assembly name is not specified.")]
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)V", "")]
        public unsafe USKSClass (string? responsibleGamingText, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? nativeEasyLogin, global::Java.Lang.Boolean? nativeEasyLoginDisabled)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the handle is already set, the peer is bound and the constructor stops here
            // rather than allocating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // The managed string becomes a JNI local reference that must be deleted explicitly,
            // which the finally block does.
            IntPtr native_responsibleGamingText = JNIEnv.NewString (responsibleGamingText);
            try {
                // Three argument slots in the order of the Java constructor signature. Null
                // wrappers become zero handles, which reach Java as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_responsibleGamingText);
                __args [1] = new JniArgumentValue (nativeEasyLogin == null ? IntPtr.Zero : nativeEasyLogin.Handle);
                __args [2] = new JniArgumentValue (nativeEasyLoginDisabled == null ? IntPtr.Zero : nativeEasyLoginDisabled.Handle);
                // The Java object is allocated first, this wrapper adopts its local reference
                // through SetHandle, and only after that does FinishCreateInstance invoke the Java
                // constructor, so the peer is bound before that constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)V", this, __args);
            } finally {
                // Because this is a finally block, the string reference is freed even if
                // allocation or the constructor fails.
                JNIEnv.DeleteLocalRef (native_responsibleGamingText);
                // Prevents the argument wrappers from being collected, and their Java references
                // dropped, before Java has finished with the handles passed to it.
                GC.KeepAlive (nativeEasyLogin);
                GC.KeepAlive (nativeEasyLoginDisabled);
            }
        }

        /// <summary>
        /// Uses InvokeAbstractObjectMethod, a virtual call into Java, whereas ResponsibleGamingText
        /// and the componentN methods use nonvirtual calls. A null Java result is returned as null.
        /// </summary>
        public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? NativeEasyLogin {
            [global::Android.Runtime.Register ("getNativeEasyLogin", "()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;", "")]
            get {
                const string __id = "getNativeEasyLogin.()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;";
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The value is a nullable Java Boolean object, so callers must handle true, false and
        /// null, and unbox it themselves if they need a C# bool.
        /// </summary>
        public unsafe global::Java.Lang.Boolean? NativeEasyLoginDisabled {
            [global::Android.Runtime.Register ("getNativeEasyLoginDisabled", "()Ljava/lang/Boolean;", "")]
            get {
                const string __id = "getNativeEasyLoginDisabled.()Ljava/lang/Boolean;";
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The returned Java string is copied into a managed string, and its local reference is
        /// released because of TransferLocalRef.
        /// </summary>
        public unsafe string ResponsibleGamingText {
            [global::Android.Runtime.Register ("getResponsibleGamingText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getResponsibleGamingText.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// First positional accessor. Its String return type matches the constructor's first
        /// parameter, and it calls Java each time.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            const string __id = "component1.()Ljava/lang/String;";

            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Second positional accessor. It wraps the returned NativeEasyLogin reference, giving null
        /// for a null result.
        /// </summary>
        [global::Android.Runtime.Register ("component2", "()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;", "")]
        public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? Component2 ()
        {
            const string __id = "component2.()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;";

            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Third positional accessor. It returns the Java Boolean object, which may be null.
        /// </summary>
        [global::Android.Runtime.Register ("component3", "()Ljava/lang/Boolean;", "")]
        public unsafe global::Java.Lang.Boolean? Component3 ()
        {
            const string __id = "component3.()Ljava/lang/Boolean;";

            return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='USKSClass']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mirilor.accountplatform.apiclient.configuration.NativeEasyLogin'] and parameter[3][@type='java.lang.Boolean']]"
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;", "")]
        public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.USKSClass Copy (string? responsibleGamingText, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? nativeEasyLogin, global::Java.Lang.Boolean? nativeEasyLoginDisabled)
        {
            // Asks Java's copy method on this object to produce an instance from the three given
            // values, marshalling the arguments the same way as the constructor.
            IntPtr native_responsibleGamingText = JNIEnv.NewString (responsibleGamingText);
            try {
                const string __id = "copy.(Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;";

                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_responsibleGamingText);
                __args [1] = new JniArgumentValue (nativeEasyLogin == null ? IntPtr.Zero : nativeEasyLogin.Handle);
                __args [2] = new JniArgumentValue (nativeEasyLoginDisabled == null ? IntPtr.Zero : nativeEasyLoginDisabled.Handle);
                // The nonvirtual call returns a local reference, and GetObject wraps it as a
                // USKSClass, taking ownership of that reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.USKSClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Releases the temporary string reference and keeps the argument wrappers alive
                // past the call, on both the success and the exception path.
                JNIEnv.DeleteLocalRef (native_responsibleGamingText);
                GC.KeepAlive (nativeEasyLogin);
                GC.KeepAlive (nativeEasyLoginDisabled);
            }
        }

    }
#pragma warning restore CS0108
}
