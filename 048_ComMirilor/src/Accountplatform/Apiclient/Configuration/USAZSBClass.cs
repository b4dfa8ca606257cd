/*
 * Wraps a Java object of the class registered below, so C# code can create it, read its three
 * values and copy it, with every operation going through JNI. The static _members table binds this
 * wrapper to that Java class. The constructor and Copy put their arguments into a three-slot JNI
 * argument array, call Java, then release their temporary references. Each getter and componentN
 * method asks Java for one value and wraps the reference it returns. No field holds those values
 * on the managed side, so every read goes back into Java, and the type can be held through
 * ISiteExperienceType like the other wrappers here.
 */
using Android.Runtime;
using Java.Interop;
using Java.IO;
using System;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration
{
#pragma warning disable CS0108
    [global::Android.Runtime.Register("com/mirilor/accountplatform/apiclient/configuration/USAZSBClass", DoNotGenerateAcw=true)]
    public sealed partial class USAZSBClass : global::Java.Lang.Object, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceType, global::Java.IO.ISerializable
    {

        /// <summary>
        /// The JNI class reference for the Java type, read from the shared _members table, so it is
        /// the same for every instance.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the per-type member table to the Java.Lang.Object machinery, so inherited
        /// operations resolve methods against this Java class rather than a base class.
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
        /// ThresholdClass and ThresholdType both come from _members, so the class handle and
        /// managed type the binding base uses to choose how to dispatch calls always agree with
        /// class_ref.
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
        /// Lets the runtime wrap a Java object that already exists, such as a reference that
        /// GetObject turns into a wrapper. The transfer argument says whether the wrapper takes
        /// over that reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the assembly name is not specified.")]
        internal USAZSBClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The method ids below take the form name.signature. For example,
        /// "component1.()Ljava/lang/String;" names the Java method component1, which takes no
        /// arguments (the empty parentheses) and returns java.lang.String. The table is static, so
        /// every instance shares it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/USAZSBClass", typeof (USAZSBClass));

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the assembly name is not specified.")]
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)V", "")]
        public unsafe USAZSBClass (string? responsibleGamingText, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? nativeEasyLogin, global::Java.Lang.Boolean? nativeEasyLoginDisabled)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with a zero handle, so a nonzero handle here means the peer is
            // already bound to a Java object, and no second object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Turns the managed string into a JNI local reference, which the finally block deletes
            // so that repeated construction does not build up local references.
            IntPtr native_responsibleGamingText = JNIEnv.NewString (responsibleGamingText);
            try {
                // The slots follow the Java signature order: String, then NativeEasyLogin, then
                // Boolean. A null wrapper is passed as a zero handle, which Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_responsibleGamingText);
                __args [1] = new JniArgumentValue (nativeEasyLogin == null ? IntPtr.Zero : nativeEasyLogin.Handle);
                __args [2] = new JniArgumentValue (nativeEasyLoginDisabled == null ? IntPtr.Zero : nativeEasyLoginDisabled.Handle);
                // Construction runs in three steps. StartCreateInstance allocates the Java object
                // for GetType(), SetHandle binds this wrapper and takes over the returned local
                // reference, and only then does FinishCreateInstance run the Java constructor with
                // the arguments, so the handle is already bound when it runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)V", this, __args);
            } finally {
                // This runs even when a Java call throws, so the string reference is always
                // released.
                JNIEnv.DeleteLocalRef (native_responsibleGamingText);
                // Keeps the argument wrappers reachable until the JNI call has returned, so a
                // collection cannot release the Java references behind the handles taken from
                // them.
                GC.KeepAlive (nativeEasyLogin);
                GC.KeepAlive (nativeEasyLoginDisabled);
            }
        }

        /// <summary>
        /// Reads the value through InvokeAbstractObjectMethod, a virtual call, while
        /// ResponsibleGamingText and the componentN methods call this class's own method directly.
        /// A null Java result comes back as null.
        /// </summary>
        public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? NativeEasyLogin {
            [global::Android.Runtime.Register ("getNativeEasyLogin", "()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;", "")]
            get {
                const string __id = "getNativeEasyLogin.()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;";
                // GetObject takes ownership of the returned local reference, so no DeleteLocalRef
                // follows.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the Java Boolean object rather than a C# bool, so the result can be true, false
        /// or null.
        /// </summary>
        public unsafe global::Java.Lang.Boolean? NativeEasyLoginDisabled {
            [global::Android.Runtime.Register ("getNativeEasyLoginDisabled", "()Ljava/lang/Boolean;", "")]
            get {
                const string __id = "getNativeEasyLoginDisabled.()Ljava/lang/Boolean;";
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// GetString copies the returned java.lang.String into a managed string and, under
        /// TransferLocalRef, releases the local reference afterwards.
        /// </summary>
        public unsafe string ResponsibleGamingText {
            [global::Android.Runtime.Register ("getResponsibleGamingText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getResponsibleGamingText.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Positional accessor whose String return type matches the first constructor parameter. It
        /// is read from Java on every call.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            const string __id = "component1.()Ljava/lang/String;";

            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Positional accessor for the second constructor parameter's type. It yields a
        /// NativeEasyLogin wrapper, or null when Java returns null.
        /// </summary>
        [global::Android.Runtime.Register ("component2", "()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;", "")]
        public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? Component2 ()
        {
            const string __id = "component2.()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;";

            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Positional accessor for the third constructor parameter's type. It yields the nullable
        /// Java Boolean object.
        /// </summary>
        [global::Android.Runtime.Register ("component3", "()Ljava/lang/Boolean;", "")]
        public unsafe global::Java.Lang.Boolean? Component3 ()
        {
            const string __id = "component3.()Ljava/lang/Boolean;";

            return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='USAZSBClass']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mirilor.accountplatform.apiclient.configuration.NativeEasyLogin'] and parameter[3][@type='java.lang.Boolean']]"
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.USAZSBClass Copy (string? responsibleGamingText, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? nativeEasyLogin, global::Java.Lang.Boolean? nativeEasyLoginDisabled)
        {
            // Copy marshals its arguments as the constructor does, but calls Java's copy method on
            // this object instead of creating an instance directly. Null arguments are passed
            // through as null references without being replaced on the managed side.
            IntPtr native_responsibleGamingText = JNIEnv.NewString (responsibleGamingText);
            try {
                const string __id = "copy.(Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";

                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_responsibleGamingText);
                __args [1] = new JniArgumentValue (nativeEasyLogin == null ? IntPtr.Zero : nativeEasyLogin.Handle);
                __args [2] = new JniArgumentValue (nativeEasyLoginDisabled == null ? IntPtr.Zero : nativeEasyLoginDisabled.Handle);
                // The result arrives as a local reference, which GetObject wraps as a USAZSBClass
                // while taking ownership of the reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.USAZSBClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Cleanup matches the constructor: the string reference is deleted and the
                // argument wrappers are kept alive until the call has returned, whether it
                // succeeded or threw.
                JNIEnv.DeleteLocalRef (native_responsibleGamingText);
                GC.KeepAlive (nativeEasyLogin);
                GC.KeepAlive (nativeEasyLoginDisabled);
            }
        }

    }
#pragma warning restore CS0108
}
