/*
 * Wraps an existing Java object of the com/mirilor/obnolia/GlobalHeaderPayload class as a managed
 * GlobalHeaderPayload. It never creates Java objects itself; it only adopts a handle it is given.
 */
using Android.Runtime;
using Com.Mirilor.Mobilebase;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;

namespace Com.Mirilor.Obnolia {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia']/class[@name='GlobalHeaderPayload']"
    [global::Android.Runtime.Register ("com/mirilor/obnolia/GlobalHeaderPayload", DoNotGenerateAcw=true)]
    internal class GlobalHeaderPayloadInvoker : GlobalHeaderPayload {
        /// <summary>
        /// Adopts an existing Java reference. The transfer value decides whether the new wrapper
        /// takes over that reference or leaves it with the caller.
        /// </summary>
        public GlobalHeaderPayloadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Member lookups resolve against the Java class but report this invoker as the managed
        /// peer type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderPayload", typeof (GlobalHeaderPayloadInvoker));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    }
}
