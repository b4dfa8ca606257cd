/*
 * Binds the Java class com/mirilor/obnolia/GlobalHeaderActions$LaunchDeeplink to C#, so that an
 * action carrying a URL string can be created, read and copied from managed code. Every member
 * goes through the shared _members table, which maps the JNI class name to this type and turns
 * name-plus-signature strings into Java calls. The public constructor creates a new Java object
 * and binds it to this wrapper. The internal constructor wraps a Java instance that already
 * exists. Url and Component1 both call into Java and turn the returned reference into a .NET
 * string, while Copy asks Java for another action with a different URL and wraps the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia
{
    /// <summary>
    /// DoNotGenerateAcw=true stops the build from generating a Java callable wrapper for this type,
    /// because the Java class already exists and this type only mirrors it.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/obnolia/GlobalHeaderActions$LaunchDeeplink", DoNotGenerateAcw=true)]
    public sealed class GlobalHeaderActionsLaunchDeeplink : global::Java.Lang.Object, global::Com.Mirilor.Obnolia.IGlobalHeaderActions, global::Com.Mirilor.Obnolia.Redux.IAction
    {
        /// <summary>
        /// Raw JNI class handle taken from _members, for other binding code in the assembly that
        /// needs the Java class itself.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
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
        /// The runtime uses this, for example through GetObject in Copy, to wrap a Java object that
        /// already exists; transfer says whether this wrapper takes over the given reference.
        /// </summary>
        internal GlobalHeaderActionsLaunchDeeplink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe GlobalHeaderActionsLaunchDeeplink (string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java peer is attached, and creating a second
            // Java object would leave this wrapper bound to the wrong one.
            if (Handle != IntPtr.Zero)
                return;

            // The URL becomes a JNI local reference, which the finally block deletes even when
            // creation throws.
            IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
            try {
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	__args [0] = new JniArgumentValue (native_url);
                // Allocation, SetHandle and FinishCreateInstance must run in this order with the
                // same signature string, so that this wrapper is bound to the new Java object
                // before its Java constructor runs with the URL argument.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
            }
        }

        public unsafe string Url {
            [global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getUrl.()Ljava/lang/String;";
                // The call is nonvirtual because the class is sealed; TransferLocalRef lets
                // GetString free the returned local reference after reading the text.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            // Same call pattern as Url, made against the Java method component1 instead of getUrl.
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;)Lcom/mirilor/obnolia/GlobalHeaderActions$LaunchDeeplink;", "")]
        public unsafe global::Com.Mirilor.Obnolia.GlobalHeaderActionsLaunchDeeplink Copy (string url)
        {
            const string __id = "copy.(Ljava/lang/String;)Lcom/mirilor/obnolia/GlobalHeaderActions$LaunchDeeplink;";
            // The new URL follows the same local-reference rule as in the constructor: created
            // here, deleted in finally.
            IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
            try {
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	__args [0] = new JniArgumentValue (native_url);
                // GetObject wraps the returned reference as a GlobalHeaderActionsLaunchDeeplink
                // and takes ownership of the local reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.GlobalHeaderActionsLaunchDeeplink> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
            }
        }

        /// <summary>
        /// Shared by every instance; each string key used above must match a Java member name and
        /// JNI signature exactly, or the lookup fails at run time rather than at build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderActions$LaunchDeeplink", typeof (GlobalHeaderActionsLaunchDeeplink));
    }
}
