/*
 * Binds the static members of the Java class com/mirilor/obnolia/GlobalHeaderViewKt. These are
 * three constants and LaunchBottomSheet, which passes a view state, an Android Context and a store
 * to the Java static method. The route strings and MaxTextLines are C# constants. Their values are
 * built into the code of anything that uses them, so a change on the Java side only shows up after
 * that code is rebuilt.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Obnolia {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia']/class[@name='GlobalHeaderViewKt']"
    [global::Android.Runtime.Register ("com/mirilor/obnolia/GlobalHeaderViewKt", DoNotGenerateAcw=true)]
    public sealed class GlobalHeaderViewKt : global::Java.Lang.Object {
        /// <summary>
        /// Caches the JNI lookups for this class. The static call below finds launchBottomSheet
        /// through this cache.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderViewKt", typeof (GlobalHeaderViewKt));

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
        /// Adopts an existing Java reference. The class has no public constructor, so this is the
        /// only way a managed instance of it is created.
        /// </summary>
        internal GlobalHeaderViewKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia']/class[@name='GlobalHeaderViewKt']/field[@name='CHANNEL_SWITCHER_ROUTE']"
        [Register ("CHANNEL_SWITCHER_ROUTE")]
        public const string ChannelSwitcherRoute = (string) "channel_switcher_sheet";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia']/class[@name='GlobalHeaderViewKt']/field[@name='DEFAULT_ROUTE']"
        [Register ("DEFAULT_ROUTE")]
        public const string DefaultRoute = (string) "default_route";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia']/class[@name='GlobalHeaderViewKt']/field[@name='MAX_TEXT_LINES']"
        [Register ("MAX_TEXT_LINES")]
        public const int MaxTextLines = (int) 2;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia']/class[@name='GlobalHeaderViewKt']/method[@name='launchBottomSheet' and count(parameter)=3 and parameter[1][@type='com.mirilor.obnolia.GlobalHeaderViewState'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.mirilor.obnolia.redux.Store']]"
        [Register ("launchBottomSheet", "(Lcom/mirilor/obnolia/GlobalHeaderViewState;Landroid/content/Context;Lcom/mirilor/obnolia/redux/Store;)V", "")]
        public static unsafe void LaunchBottomSheet (global::Com.Mirilor.Obnolia.GlobalHeaderViewState state, global::Android.Content.Context context, global::Com.Mirilor.Obnolia.Redux.IStore store)
        {
            // This __id must match the Java static method name and its three parameter types
            // exactly, or the method lookup fails when the first call is made.
            const string __id = "launchBottomSheet.(Lcom/mirilor/obnolia/GlobalHeaderViewState;Landroid/content/Context;Lcom/mirilor/obnolia/redux/Store;)V";
            try {
                // Three stack slots, in the order state, context, store.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Null arguments are sent as zero handles, which Java receives as null.
                __args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
                __args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // The store is typed as the IStore interface but is cast to Java.Lang.Object to
                // get its handle. An implementation that is not a Java.Lang.Object throws
                // InvalidCastException here, before Java is called.
                __args [2] = new JniArgumentValue ((store == null) ? IntPtr.Zero : ((global::Java.Lang.Object) store).Handle);
                // This is a static call, so no instance handle is involved. It runs on whatever
                // thread the caller is on.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Keeps the three wrappers reachable until the Java call returns, because only
                // their raw handles were passed.
                GC.KeepAlive (state);
                GC.KeepAlive (context);
                GC.KeepAlive (store);
            }
        }
    }
}
