/*
 * Wraps a serializable Java enum for .NET: the type is sealed and its constructor internal, so
 * managed code only ever holds wrappers for constants that already exist in Java. Each constant
 * getter reads its Java static field through the shared `_members` table on every call, and
 * ValueOf and Values call the enum's static methods the same way. The nested Companion class wraps
 * a separate Java class and, unlike the enum itself, has a public constructor that creates a new
 * Java object through a two-step JNI construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']"
    [global::Android.Runtime.Register("com/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout", DoNotGenerateAcw=true)]
    public sealed class EnabledForSoftLogout : global::Java.Lang.Enum, global::Java.IO.ISerializable
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/field[@name='serialVersionUID']"
        [Register ("serialVersionUID")]
        public const long SerialVersionUID = (long) 1L;

        /// <summary>
        /// Peer table for this Java class; the JNI path must match it exactly, since every method
        /// and field key below is resolved through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout", typeof (EnabledForSoftLogout));

        /// <summary>
        /// jclass handle for this class, hiding the base enum's member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returned so base-class helpers resolve members against this Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Class handle the runtime pairs with ThresholdType when deciding how far up the
            // hierarchy calls on this wrapper bind.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Only the runtime and this assembly wrap existing Java constants; with the type sealed
        /// and no public constructor, no managed subclass can add constants.
        /// </summary>
        internal EnabledForSoftLogout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;", "")]
        public static unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout? ValueOf (string? value)
        {
            // Key for the static valueOf(String) method that returns the matching constant.
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
            // Local Java string for the name; freed in the finally block whether or not the call
            // succeeds.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                // The name must match a Java field name exactly, e.g. "FORCE_LOGIN" finds the
                // constant behind ForceLogin, while "ForceLogin" does not and makes Java throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releasing the local reference here keeps repeated lookups from filling the JNI
                // local reference table.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;", "")]
        public static unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout? []? Values ()
        {
            // values() takes no arguments, so null is passed instead of an argument block.
            const string __id = "values.()[Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // Builds a managed array of wrappers from the returned Java array, in Java's
            // declaration order, and frees the array's local reference.
            return (global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout));
        }

        /// <summary>
        /// Each constant maps a Java field in upper snake case to a PascalCase property;
        /// DIFFERENT_DEVICE_LOGIN becomes DifferentDeviceLogin.
        /// </summary>
        [Register ("DIFFERENT_DEVICE_LOGIN")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout DifferentDeviceLogin {
            get {
                // Key: field name, a dot, then the field's JNI type, which is this enum class.
                const string __id = "DIFFERENT_DEVICE_LOGIN.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                // Read from Java on every get and wrapped with ownership of the local reference;
                // the `!` relies on enum constant fields being non-null once the class is
                // initialized.
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Java field ENVIRONMENT_CHANGED; like the other constants it is fetched fresh on each
        /// get, so there is no managed cache to keep in step.
        /// </summary>
        [Register ("ENVIRONMENT_CHANGED")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout EnvironmentChanged {
            get {
                const string __id = "ENVIRONMENT_CHANGED.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// FIX_PERMISSION_FLOW_NO_CONTINUE maps to FixPermissionFlowNoContinue by the same
        /// snake-to-Pascal rule.
        /// </summary>
        [Register ("FIX_PERMISSION_FLOW_NO_CONTINUE")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout FixPermissionFlowNoContinue {
            get {
                const string __id = "FIX_PERMISSION_FLOW_NO_CONTINUE.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Field name FORCE_LOGIN; both the Register name and the __id prefix must match it, or the
        /// field lookup fails at run time.
        /// </summary>
        [Register ("FORCE_LOGIN")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout ForceLogin {
            get {
                const string __id = "FORCE_LOGIN.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Java constant GAMING_TASK_RESTART, read through the same static-field path.
        /// </summary>
        [Register ("GAMING_TASK_RESTART")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout GamingTaskRestart {
            get {
                const string __id = "GAMING_TASK_RESTART.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// INACTIVITY is a single word, so the property name is just its capitalized form,
        /// Inactivity.
        /// </summary>
        [Register ("INACTIVITY")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout Inactivity {
            get {
                const string __id = "INACTIVITY.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// LOGOUT_AFTER_DEPOSIT, fetched and wrapped like the others.
        /// </summary>
        [Register ("LOGOUT_AFTER_DEPOSIT")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout LogoutAfterDeposit {
            get {
                const string __id = "LOGOUT_AFTER_DEPOSIT.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Java field LOST_PLAYSPAN becomes LostPlayspan; only underscores split words, so PLAYSPAN
        /// stays one word.
        /// </summary>
        [Register ("LOST_PLAYSPAN")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout LostPlayspan {
            get {
                const string __id = "LOST_PLAYSPAN.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// NEW_HARD_CLOSE; each get wraps the single Java object that this static field holds.
        /// </summary>
        [Register ("NEW_HARD_CLOSE")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout NewHardClose {
            get {
                const string __id = "NEW_HARD_CLOSE.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Java constant NO_VID, exposed with only its casing changed as NoVid.
        /// </summary>
        [Register ("NO_VID")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout NoVid {
            get {
                const string __id = "NO_VID.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// OTHER, a one-word field read the same way.
        /// </summary>
        [Register ("OTHER")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout Other {
            get {
                const string __id = "OTHER.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// PLAY_TIME_LIMIT_REACHED maps to PlayTimeLimitReached.
        /// </summary>
        [Register ("PLAY_TIME_LIMIT_REACHED")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout PlayTimeLimitReached {
            get {
                const string __id = "PLAY_TIME_LIMIT_REACHED.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// RESTRICTED, read from its Java static field on each get.
        /// </summary>
        [Register ("RESTRICTED")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout Restricted {
            get {
                const string __id = "RESTRICTED.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// SIGNOUT is one word in Java, so the property is Signout, not SignOut.
        /// </summary>
        [Register ("SIGNOUT")]
        public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout Signout {
            get {
                const string __id = "SIGNOUT.Lcom/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout;";
                return GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.EnabledForSoftLogout>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/nested-class[@name='Companion']"
        [global::Android.Runtime.Register ("com/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Separate peer table for the nested Java class, keyed by its JNI name with `$`
            /// joining outer and nested class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/EnabledForSoftLogout$Companion", typeof (Companion));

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
            /// Wraps an existing Java Companion handle; used for wrapping, not for creating
            /// objects.
            /// </summary>
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='EnabledForSoftLogout']/nested-class[@name='Companion']/constructor[@name='EnabledForSoftLogout.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
            [Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means a Java object is already attached to this wrapper, so
                // creating another would leave one of them unowned; return instead.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null marker is passed to Java as a null reference.
                    __args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                    // Start step prepares the Java object for this constructor signature and the
                    // wrapper's runtime type.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
                    // The handle has to be attached before the finish step, because that step
                    // works on this wrapper's Java object; the wrapper takes over the local
                    // reference.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Completes construction with the same signature and arguments as the start
                    // step; the two signatures must stay identical.
                    _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                } finally {
                    // Keeps the marker wrapper alive until both JNI steps are done.
                    GC.KeepAlive (_constructor_marker);
                }
            }
        }
    }
}
