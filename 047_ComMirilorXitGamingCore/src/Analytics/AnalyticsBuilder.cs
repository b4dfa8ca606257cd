/*
 * Exposes the Java class com.mirilor.xit.gaming.core.analytics.AnalyticsBuilder to C# as seven
 * string constants, each matching the Java field named in its Register attribute, plus the class's
 * INSTANCE object. The constants live entirely in managed code. Instance reads the Java static
 * field through the shared peer-member table in _members. That same table backs class_ref and the
 * threshold properties the Java.Lang.Object base relies on.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Xit.Gaming.Core.Analytics
{
    [global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/core/analytics/AnalyticsBuilder", DoNotGenerateAcw=true)]
    public sealed partial class AnalyticsBuilder : global::Java.Lang.Object {

        /// <summary>
        /// As C# const values, these strings are copied into calling assemblies at compile time, so
        /// a changed value reaches callers only after they are rebuilt; reading them never crosses
        /// JNI.
        /// </summary>
        [global::Android.Runtime.Register ("ACTION")]
        public const string Action = (string) "Action";

        [global::Android.Runtime.Register ("COMPONENT")]
        public const string Component = (string) "Component";

        [global::Android.Runtime.Register ("CONTEXT_TYPE")]
        public const string ContextType = (string) "ContextType";

        [global::Android.Runtime.Register ("PAGE")]
        public const string Page = (string) "Page";

        [global::Android.Runtime.Register ("STATE")]
        public const string State = (string) "State";

        [global::Android.Runtime.Register ("TAP_EVENT_NAME")]
        public const string TapEventName = (string) "Tap";

        [global::Android.Runtime.Register ("TEXT")]
        public const string Text = (string) "Text";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.analytics']/class[@name='AnalyticsBuilder']/field[@name='INSTANCE']"

        [Register ("INSTANCE")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Analytics.AnalyticsBuilder? Instance {
            get {
                unsafe {
                    // Each access fetches the static INSTANCE field anew over JNI rather than
                    // caching it; TransferLocalRef hands the returned local reference to the
                    // wrapper so it is released instead of piling up across repeated reads.
                    global::Com.Mirilor.Xit.Gaming.Core.Analytics.AnalyticsBuilder? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Analytics.AnalyticsBuilder>(_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/xit/gaming/core/analytics/AnalyticsBuilder;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object of this class; transfer states
        /// whether this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        internal AnalyticsBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {}

        /// <summary>
        /// One table for the whole class, keyed by its JNI class name; the INSTANCE read,
        /// class_ref, JniPeerMembers and both threshold properties all resolve through it, so the
        /// name must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/analytics/AnalyticsBuilder", typeof (AnalyticsBuilder));
    }
}
