/*
 * Wraps a Java WebView subclass so .NET code can create it and observe its scroll changes. The
 * constructors build the Java object through JNI and attach it to this managed object. The
 * OnScrollChangedCallback property reads and writes the Java listener directly. The
 * ScrollChangedCallback event builds on that property: the first handler added installs a
 * Java-backed implementor as the listener, and that implementor turns each onScrollChanged call
 * into a ScrollChangeEventArgs raised with the webview as sender. Removing the last handler clears
 * the listener again, while the invoker class wraps Java listener objects returned by the getter
 * so managed code can call them.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Webkit;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Com.Mirilor.Mobilebase
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKObservableWebview']"
    [global::Android.Runtime.Register("com/mirilor/mobilebase/DKObservableWebview", DoNotGenerateAcw = true)]
    public sealed class DKObservableWebview : global::Android.Webkit.WebView
    {
        /// <summary>
        /// Static JNI class handle read from _members; it hides the WebView class_ref so code in
        /// this class resolves against the subclass, not the framework WebView.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's own member table makes base-class JNI calls resolve against
        /// com/mirilor/mobilebase/DKObservableWebview rather than WebView.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type mark
        /// this level of the hierarchy; both come from _members so they stay consistent with
        /// JniPeerMembers.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Table that maps the JNI class name to this managed type; every constructor, property and
        /// class handle in this class dispatches through it by exact JNI signature string, so a
        /// mismatched signature fails only at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/DKObservableWebview", typeof (DKObservableWebview));

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this object takes over
        /// the passed reference or leaves it with the caller.
        /// </summary>
        internal DKObservableWebview (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKObservableWebview']/constructor[@name='DKObservableWebview' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe DKObservableWebview (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes a zero handle, so a non-zero handle here means a Java peer was
            // already attached while this object was being set up, and the Java constructor must
            // not run a second time.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context reaches Java as a null reference (IntPtr.Zero); otherwise only
                // its raw handle crosses over, which is why context is kept alive in the finally
                // block.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Creation is split into three steps: StartCreateInstance yields the new Java
                // reference, SetHandle binds it to this object, and FinishCreateInstance completes
                // construction with the same signature and arguments; the three calls must stay in
                // this order.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                // TransferLocalRef hands the local reference returned above to this object, which
                // takes ownership of it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Only the handle was passed to Java, so without this the managed context wrapper
                // could be collected before the JNI calls complete.
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKObservableWebview']/constructor[@name='DKObservableWebview' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe DKObservableWebview (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early exit as the one-argument constructor when a Java peer is already
            // attached.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // attrs follows the same null-to-zero rule as context, and both are kept alive in
                // the finally block below.
                __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (attrs);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKObservableWebview']/property[@name='onScrollChangedCallback']/method[@name='getOnScrollChangedCallback' and count(parameter)=0]"
        public unsafe global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListener OnScrollChangedCallback {
            // Calls the Java getter nonvirtually and wraps the returned local reference; a Java
            // listener with no managed peer is wrapped through IOnScrollChangeListenerInvoker,
            // named in the interface's Register attribute. When Java holds no listener the result
            // is null, since the ! operator only affects compile-time nullability.
            [Register ("getOnScrollChangedCallback", "()Lcom/mirilor/mobilebase/DKObservableWebview$OnScrollChangeListener;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListener>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnScrollChangedCallback.()Lcom/mirilor/mobilebase/DKObservableWebview$OnScrollChangeListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setOnScrollChangedCallback", "(Lcom/mirilor/mobilebase/DKObservableWebview$OnScrollChangeListener;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null clears the Java listener; otherwise value is cast to Java.Lang.Object
                    // for its handle, so an IJavaObject not derived from that class throws
                    // InvalidCastException here.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // Setting the listener directly replaces any implementor that the
                    // ScrollChangedCallback event installed; its handlers stay attached to that
                    // implementor but stop receiving calls.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOnScrollChangedCallback.(Lcom/mirilor/mobilebase/DKObservableWebview$OnScrollChangeListener;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }
        /// <summary>
        /// Factory handed to EventHelper; passing this makes the webview the sender of every
        /// ScrollChangeEventArgs raised.
        /// </summary>
        private global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListenerImplementor __CreateIOnScrollChangeListenerImplementor ()
        {
            return new global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListenerImplementor (this);
        }

        /// <summary>
        /// Weak link to the implementor currently installed as the Java listener; being weak, it
        /// does not by itself keep the implementor alive, and the add path creates a new one when
        /// the target is gone.
        /// </summary>
        private System.WeakReference? weak_implementor___SetOnScrollChangedCallback;

        /// <summary>
        /// Scroll event listener to pass up to the UI layer
        /// </summary>
        /// <remarks>
        ///     <para tool="javadoc-to-mdoc">Scroll event listener to pass up to the UI layer</para>
        /// </remarks>
        public event global::System.EventHandler<global::Com.Mirilor.Mobilebase.DKObservableWebview.ScrollChangeEventArgs> ScrollChangedCallback {
                add {
                    // Reuses the live implementor if there is one; otherwise creates it through
                    // the factory, installs it with the OnScrollChangedCallback setter and records
                    // it in the weak reference, then adds value to its Handler. Adding the same
                    // delegate twice makes it run twice per scroll, as with any multicast
                    // delegate.
                    global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListener, global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListenerImplementor>(
                            ref weak_implementor___SetOnScrollChangedCallback,
                            __CreateIOnScrollChangeListenerImplementor,
                            (__v) => OnScrollChangedCallback = __v,
                            (__h) => __h.Handler += value);
                }
                remove {
                    // Removes value from the implementor's Handler; once __IsEmpty reports that no
                    // handlers remain, the Java listener is set to null so Java stops calling into
                    // managed code.
                    global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListener, global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListenerImplementor>(
                            ref weak_implementor___SetOnScrollChangedCallback,
                            global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListenerImplementor.__IsEmpty,
                            (__v) => OnScrollChangedCallback = null,
                            (__h) => __h.Handler -= value);
                }
            }

        /// <summary>
        /// Wraps a Java object that implements OnScrollChangeListener but has no managed peer,
        /// letting managed callers invoke onScrollChanged on it through JNI.
        /// </summary>
        [global::Android.Runtime.Register ("com/mirilor/mobilebase/DKObservableWebview$OnScrollChangeListener", DoNotGenerateAcw=true)]
        internal class IOnScrollChangeListenerInvoker : global::Java.Lang.Object, global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListener {
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/DKObservableWebview$OnScrollChangeListener", typeof (IOnScrollChangeListenerInvoker));

            /// <summary>
            /// Global reference to the wrapped object's actual Java class, owned by this instance
            /// and released in Dispose; it differs from java_class_ref, which is the interface
            /// class.
            /// </summary>
            IntPtr class_ref;

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Interface class handle, used by Validate for the instance-of check.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }
            public static global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListener>(handle, transfer);
            }

            /// <summary>
            /// Runs as the argument to the base constructor, so a Java object that does not
            /// implement the interface is rejected with an InvalidCastException naming its real
            /// class before any wrapper holds the handle.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.mobilebase.DKObservableWebview.OnScrollChangeListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference and zeroes it, so a repeated Dispose does not
            /// delete it twice; the base class then releases the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IOnScrollChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // Gets the object's class as a local reference, promotes it to a global one kept
                // in class_ref, then frees the local one, because local references are valid only
                // within the current JNI frame.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }


            /// <summary>
            /// Static cache, so the marshalling delegate is built once and stays referenced for as
            /// long as Java may call through it.
            /// </summary>
            static Delegate? cb_onScrollChanged_IIII;
#pragma warning disable 0169
            /// <summary>
            /// Named in the Register attribute on OnScrollChanged, which is how the runtime finds
            /// the callback that serves Java calls to onScrollChanged.
            /// </summary>
            static Delegate GetOnScrollChanged_IIIIHandler ()
            {
                if (cb_onScrollChanged_IIII == null)
                    cb_onScrollChanged_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OnScrollChanged_IIII);
                return cb_onScrollChanged_IIII;
            }

            /// <summary>
            /// Entry point for Java calls: it resolves the managed object behind native__this
            /// without taking ownership of that reference, then forwards the four values unchanged
            /// and in the same order.
            /// </summary>
            static void n_OnScrollChanged_IIII (IntPtr jnienv, IntPtr native__this, int currentHorizontalScroll, int currentVerticalScroll, int oldHorizontalScroll, int oldVerticalScroll)
            {
                global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnScrollChanged (currentHorizontalScroll, currentVerticalScroll, oldHorizontalScroll, oldVerticalScroll);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID is looked up on first call against this object's own class and cached per
            /// instance, so invokers do not share it.
            /// </summary>
            IntPtr id_onScrollChanged_IIII;
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.mobilebase']/interface[@name='DKObservableWebview.OnScrollChangeListener']/method[@name='onScrollChanged' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
            [Register ("onScrollChanged", "(IIII)V", "GetOnScrollChanged_IIIIHandler:Com.Mirilor.Mobilebase.DKObservableWebview/IOnScrollChangeListenerInvoker, MiriLor.Xit.Common.Android.MobileBase")]
            public unsafe void OnScrollChanged (int currentHorizontalScroll, int currentVerticalScroll, int oldHorizontalScroll, int oldVerticalScroll)
            {
                if (id_onScrollChanged_IIII == IntPtr.Zero)
                    id_onScrollChanged_IIII = JNIEnv.GetMethodID (class_ref, "onScrollChanged", "(IIII)V");
                // Arguments follow the (IIII) signature order: current horizontal, current
                // vertical, old horizontal, old vertical.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (currentHorizontalScroll);
                __args [1] = new JValue (currentVerticalScroll);
                __args [2] = new JValue (oldHorizontalScroll);
                __args [3] = new JValue (oldVerticalScroll);
                JNIEnv.CallVoidMethod (Handle, id_onScrollChanged_IIII, __args);
            }

        }

        /// <summary>
        /// Immutable values delivered to ScrollChangedCallback handlers, stored as received with no
        /// checks, so any int, including negatives, can appear. For a scroll from vertical 100 to
        /// 250 with no horizontal change, Java passes (0, 250, 0, 100), and a handler sees
        /// CurrentVerticalScroll 250 and OldVerticalScroll 100, a change of 150.
        /// </summary>
        public class ScrollChangeEventArgs : global::System.EventArgs {

            public ScrollChangeEventArgs (int currentHorizontalScroll, int currentVerticalScroll, int oldHorizontalScroll, int oldVerticalScroll)
            {
                this.currentHorizontalScroll = currentHorizontalScroll;
                this.currentVerticalScroll = currentVerticalScroll;
                this.oldHorizontalScroll = oldHorizontalScroll;
                this.oldVerticalScroll = oldVerticalScroll;
            }

            int currentHorizontalScroll;
            public int CurrentHorizontalScroll {
                get { return currentHorizontalScroll; }
            }

            int currentVerticalScroll;
            public int CurrentVerticalScroll {
                get { return currentVerticalScroll; }
            }

            int oldHorizontalScroll;
            public int OldHorizontalScroll {
                get { return oldHorizontalScroll; }
            }

            int oldVerticalScroll;
            public int OldVerticalScroll {
                get { return oldVerticalScroll; }
            }
        }

        /// <summary>
        /// Managed listener backed by a Java peer of the registered mono/... class, so it can be
        /// passed to setOnScrollChangedCallback; it turns each Java callback into a .NET event
        /// invocation.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/mirilor/mobilebase/DKObservableWebview_OnScrollChangeListenerImplementor")]
        internal sealed class IOnScrollChangeListenerImplementor : global::Java.Lang.Object, IOnScrollChangeListener {

            /// <summary>
            /// Creates the Java peer through its no-argument constructor and keeps sender, which
            /// the webview's factory sets to the webview itself.
            /// </summary>
            public IOnScrollChangeListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mirilor/mobilebase/DKObservableWebview_OnScrollChangeListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

            object sender;

#pragma warning disable 0649
            /// <summary>
            /// Multicast handler list maintained by the event's add and remove accessors; null
            /// means no subscribers.
            /// </summary>
            public global::System.EventHandler<global::Com.Mirilor.Mobilebase.DKObservableWebview.ScrollChangeEventArgs>? Handler;
#pragma warning restore 0649

            public void OnScrollChanged (int currentHorizontalScroll, int currentVerticalScroll, int oldHorizontalScroll, int oldVerticalScroll)
            {
                // Copying Handler first means that a handler removed on another thread between the
                // null check and the call cannot cause a NullReferenceException.
                global::System.EventHandler<global::Com.Mirilor.Mobilebase.DKObservableWebview.ScrollChangeEventArgs>? __h = Handler;
                if (__h != null)
                    __h (sender, new global::Com.Mirilor.Mobilebase.DKObservableWebview.ScrollChangeEventArgs (currentHorizontalScroll, currentVerticalScroll, oldHorizontalScroll, oldVerticalScroll));
            }

            /// <summary>
            /// Lets the event's remove path detect that the last handler is gone so it can clear
            /// the Java listener.
            /// </summary>
            internal static bool __IsEmpty (global::Com.Mirilor.Mobilebase.DKObservableWebview.IOnScrollChangeListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Callback interface for view scroll changes
        /// </summary>
        /// <remarks>
        ///     <para tool="javadoc-to-mdoc">Callback interface for view scroll changes</para>
        /// </remarks>
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.mobilebase']/interface[@name='DKObservableWebview.OnScrollChangeListener']"
        [Register ("com/mirilor/mobilebase/DKObservableWebview$OnScrollChangeListener", "", "Com.Mirilor.Mobilebase.DKObservableWebview/IOnScrollChangeListenerInvoker")]
        public interface IOnScrollChangeListener : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/interface[@name='DKObservableWebview.OnScrollChangeListener']/method[@name='onScrollChanged' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
            [Register ("onScrollChanged", "(IIII)V", "GetOnScrollChanged_IIIIHandler:Com.Mirilor.Mobilebase.DKObservableWebview/IOnScrollChangeListenerInvoker, MiriLor.Xit.Common.Android.MobileBase")]
            void OnScrollChanged (int currentHorizontalScroll, int currentVerticalScroll, int oldHorizontalScroll, int oldVerticalScroll);

        }
    }
}
