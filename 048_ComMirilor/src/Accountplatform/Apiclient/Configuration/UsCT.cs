/*
 * Binds a Java class that holds three strings, a NativeEasyLogin and a Boolean, so C# code can
 * construct it, read each value and copy it through JNI. The public constructor and Copy both pack
 * five arguments in signature order, convert each string into a JNI local reference, call Java,
 * and then delete those references and keep the argument wrappers alive in a finally block. The
 * properties and componentN methods each make one JNI call and wrap the result; nothing is stored
 * on the managed side apart from the static _members table. Because the first three components are
 * all strings, only their position distinguishes them. Like the other wrappers here, the class
 * implements ISiteExperienceType and ISerializable.
 */
using Android.Runtime;
using Java.Interop;
using Java.IO;
using System;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration
{
#pragma warning disable CS0108
    [global::Android.Runtime.Register("com/mirilor/accountplatform/apiclient/configuration/UsCT", DoNotGenerateAcw=true)]
    public sealed partial class UsCT : global::Java.Lang.Object, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceType, global::Java.IO.ISerializable
    {

        /// <summary>
        /// Static JNI class reference for this Java type, obtained from _members and shared by all
        /// instances.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies this type's member table to the Java.Lang.Object base, so that inherited
        /// operations look up methods on this Java class.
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
        /// Both threshold members come from _members, so they always match class_ref. The binding
        /// base uses them to decide how calls are dispatched.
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
        /// Wraps an existing Java reference, for example one that GetObject receives from Copy. The
        /// ownership flag controls whether the wrapper adopts that reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the assembly name is not specified.")]
        internal UsCT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Lookup ids combine the method name, a dot and the JNI signature. For example,
        /// "component4.()Lcom/.../NativeEasyLogin;" is component4, which takes no parameters and
        /// returns a NativeEasyLogin object. Every instance of this wrapper shares the one static
        /// table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/UsCT", typeof (UsCT));

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType(string) when the assembly name is not specified.")]
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)V", "")]
        public unsafe UsCT (string? responsibleGamingText, string? secondaryLegalText, string? tertiaryLegalText, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? nativeEasyLogin, global::Java.Lang.Boolean? nativeEasyLoginDisabled)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means this peer is bound to a Java object, so the
            // constructor returns without creating another.
            if (Handle != IntPtr.Zero)
                return;

            // Each of the three strings becomes its own JNI local reference, and a null string
            // gives a null reference. All three are deleted in the finally block.
            IntPtr native_responsibleGamingText = JNIEnv.NewString (responsibleGamingText);
            IntPtr native_secondaryLegalText = JNIEnv.NewString (secondaryLegalText);
            IntPtr native_tertiaryLegalText = JNIEnv.NewString (tertiaryLegalText);
            try {
                // Five slots in the order of the Java constructor: the three strings, then
                // NativeEasyLogin, then Boolean. Swapping the string arguments would silently
                // store the texts in the wrong fields, because all three share one type.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_responsibleGamingText);
                __args [1] = new JniArgumentValue (native_secondaryLegalText);
                __args [2] = new JniArgumentValue (native_tertiaryLegalText);
                // Missing wrappers are passed as zero handles, which Java receives as null.
                __args [3] = new JniArgumentValue (nativeEasyLogin == null ? IntPtr.Zero : nativeEasyLogin.Handle);
                __args [4] = new JniArgumentValue (nativeEasyLoginDisabled == null ? IntPtr.Zero : nativeEasyLoginDisabled.Handle);
                // StartCreateInstance allocates the Java object, SetHandle binds this wrapper to
                // it and takes over the local reference, and only then does FinishCreateInstance
                // run the five-argument Java constructor, so the handle already exists while that
                // constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)V", this, __args);
            } finally {
                // The three string references are deleted even if a Java call throws, so they
                // cannot pile up across repeated constructions.
                JNIEnv.DeleteLocalRef (native_responsibleGamingText);
                JNIEnv.DeleteLocalRef (native_secondaryLegalText);
                JNIEnv.DeleteLocalRef (native_tertiaryLegalText);
                // Keeps both argument wrappers reachable until Java has returned, so their Java
                // references stay valid for the handles passed in the argument array.
                GC.KeepAlive (nativeEasyLogin);
                GC.KeepAlive (nativeEasyLoginDisabled);
            }
        }

        /// <summary>
        /// This getter uses InvokeAbstractObjectMethod, a virtual call, while the string properties
        /// and the componentN methods call this class's own methods directly. A null result becomes
        /// null.
        /// </summary>
        public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? NativeEasyLogin {
            [global::Android.Runtime.Register ("getNativeEasyLogin", "()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;", "")]
            get {
                const string __id = "getNativeEasyLogin.()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;";
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Yields the Java Boolean object itself, so the value can be true, false or null.
        /// </summary>
        public unsafe global::Java.Lang.Boolean? NativeEasyLoginDisabled {
            [global::Android.Runtime.Register ("getNativeEasyLoginDisabled", "()Ljava/lang/Boolean;", "")]
            get {
                const string __id = "getNativeEasyLoginDisabled.()Ljava/lang/Boolean;";
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads the first text through a nonvirtual call, copies it into a managed string and,
        /// under TransferLocalRef, releases the local reference.
        /// </summary>
        public unsafe string ResponsibleGamingText {
            [global::Android.Runtime.Register ("getResponsibleGamingText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getResponsibleGamingText.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as ResponsibleGamingText, but it calls getSecondaryLegalText, so the value
        /// matches the constructor's second string.
        /// </summary>
        public unsafe string SecondaryLegalText {
            [global::Android.Runtime.Register ("getSecondaryLegalText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getSecondaryLegalText.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads through getTertiaryLegalText, which corresponds to the constructor's third string
        /// argument.
        /// </summary>
        public unsafe string TertiaryLegalText {
            [global::Android.Runtime.Register ("getTertiaryLegalText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTertiaryLegalText.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// component1, component2 and component3 all return String, so callers must rely on their
        /// order: they line up with the three string parameters of the constructor, in that order.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            const string __id = "component1.()Ljava/lang/String;";

            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Second positional accessor, string-typed like the constructor's second parameter. It is
        /// fetched from Java on every call.
        /// </summary>
        [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2 ()
        {
            const string __id = "component2.()Ljava/lang/String;";

            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Third positional accessor, string-typed like the constructor's third parameter.
        /// </summary>
        [global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3 ()
        {
            const string __id = "component3.()Ljava/lang/String;";

            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Fourth positional accessor. It wraps the returned NativeEasyLogin reference, returning
        /// null for a null result.
        /// </summary>
        [global::Android.Runtime.Register ("component4", "()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;", "")]
        public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? Component4 ()
        {
            const string __id = "component4.()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;";

            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Fifth positional accessor. It returns the nullable Java Boolean object that matches the
        /// last constructor parameter.
        /// </summary>
        [global::Android.Runtime.Register ("component5", "()Ljava/lang/Boolean;", "")]
        public unsafe global::Java.Lang.Boolean? Component5 ()
        {
            const string __id = "component5.()Ljava/lang/Boolean;";

            return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='UsCT']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mirilor.accountplatform.apiclient.configuration.NativeEasyLogin'] and parameter[5][@type='java.lang.Boolean']]"
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
        public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.UsCT Copy (string? responsibleGamingText, string? secondaryLegalText, string? tertiaryLegalText, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? nativeEasyLogin, global::Java.Lang.Boolean? nativeEasyLoginDisabled)
        {
            // Copy calls Java's five-argument copy method on this object with the values given.
            // Arguments passed as null reach Java as null references, because nothing on the
            // managed side fills them in from this object.
            IntPtr native_responsibleGamingText = JNIEnv.NewString (responsibleGamingText);
            IntPtr native_secondaryLegalText = JNIEnv.NewString (secondaryLegalText);
            IntPtr native_tertiaryLegalText = JNIEnv.NewString (tertiaryLegalText);
            try {
                const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;Ljava/lang/Boolean;)Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";

                // Same slot order as the constructor. Passing the texts in a different order would
                // produce a copy whose texts sit in the wrong fields.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_responsibleGamingText);
                __args [1] = new JniArgumentValue (native_secondaryLegalText);
                __args [2] = new JniArgumentValue (native_tertiaryLegalText);
                __args [3] = new JniArgumentValue (nativeEasyLogin == null ? IntPtr.Zero : nativeEasyLogin.Handle);
                __args [4] = new JniArgumentValue (nativeEasyLoginDisabled == null ? IntPtr.Zero : nativeEasyLoginDisabled.Handle);
                // The new object comes back as a local reference, which GetObject wraps as a UsCT,
                // taking ownership of that reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.UsCT> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Deletes all three temporary string references and keeps the argument wrappers
                // alive until after the call, whether copy returned or threw.
                JNIEnv.DeleteLocalRef (native_responsibleGamingText);
                JNIEnv.DeleteLocalRef (native_secondaryLegalText);
                JNIEnv.DeleteLocalRef (native_tertiaryLegalText);
                GC.KeepAlive (nativeEasyLogin);
                GC.KeepAlive (nativeEasyLoginDisabled);
            }
        }

    }
#pragma warning restore CS0108
}
