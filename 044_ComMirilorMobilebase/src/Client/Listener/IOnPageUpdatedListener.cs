using System;
using Android.Runtime;
using Android.Webkit;
using Java.Interop;
namespace Com.Mirilor.Mobilebase.Client.Listener
{ 
    /// <summary>
    /// Represents a PageUpdatedEventArgs.
    /// </summary>
    public class PageUpdatedEventArgs : global::System.EventArgs
    {
        private readonly WebView view;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageUpdatedEventArgs"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public PageUpdatedEventArgs(WebView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Gets the updated view.
        /// </summary>
        public WebView View
        {
            get { return view; }
        }
    }

    /// <summary>
    /// Invoker for the Java OnPageUpdatedListener interface.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/mobilebase/client/listener/OnPageUpdatedListener", DoNotGenerateAcw = true)]
    internal class IOnPageUpdatedListenerInvoker : global::Java.Lang.Object, IOnPageUpdatedListener
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/client/listener/OnPageUpdatedListener", typeof (IOnPageUpdatedListenerInvoker));

        /// <summary>
        /// Handle of the Java interface class, used only by Validate; class_ref below holds the
        /// concrete class of the wrapped object instead.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gets the members of the Ui Xamarin binding instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gets the threshold class in metadata.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Returns the concrete class captured in the constructor, not the interface, so member
            // lookups resolve on the real implementation.
            get { return class_ref; }
        }

        /// <summary>
        /// Gets the threshold type in metadata.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference owned by this instance. It is created in the constructor and released
        /// once in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Gets the managed listener for the given Java handle.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="transfer">The transfer ownership.</param>
        public static IOnPageUpdatedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IOnPageUpdatedListener> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor adopts the handle. A handle that is not an
        /// OnPageUpdatedListener fails with InvalidCastException naming its actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mirilor.mobilebase.client.listener.OnPageUpdatedListener'.");
            return handle;
        }

        /// <summary>
        /// Releases the class reference and disposes the instance.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != global::System.IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Zeroing after release makes a repeated Dispose skip DeleteGlobalRef rather than free
            // the same reference twice.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IOnPageUpdatedListenerInvoker"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="transfer">The transfer ownership.</param>
        public IOnPageUpdatedListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference that dies with the current JNI frame. It is
            // promoted to a global one for later calls, then the local copy is freed so it does
            // not hold a local reference slot.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache, so one delegate instance is created and stays reachable while native code
        /// may call it.
        /// </summary>
        static Delegate? cb_pageUpdated_Landroid_webkit_WebView_;

        static Delegate GetPageUpdated_Landroid_webkit_WebView_Handler ()
        {
            if (cb_pageUpdated_Landroid_webkit_WebView_ == null)
                cb_pageUpdated_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_PageUpdated_Landroid_webkit_WebView_));
            return cb_pageUpdated_Landroid_webkit_WebView_;
        }

        /// <summary>
        /// Called when [page updated Landroid webkit WebView ].
        /// </summary>
        /// <param name="jnienv">The jnienv.</param>
        /// <param name="native__this">The native this.</param>
        /// <param name="native_view">The native view.</param>
#pragma warning disable CA1707, CS3002
        static void n_PageUpdated_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            // Java keeps ownership of both references (DoNotTransfer). The trailing ! only quiets
            // nullable analysis and adds no run-time check.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Client.Listener.IOnPageUpdatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var view = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer)!;
            __this.PageUpdated (view);
        }
#pragma warning restore CA1707, CS3002

        IntPtr id_pageUpdated_Landroid_webkit_WebView_;

        /// <summary>
        /// Forwards the page update to the Java listener.
        /// </summary>
        /// <param name="view">The view.</param>
        public unsafe void PageUpdated (WebView view)
        {
            // Looked up on first use against class_ref and cached per instance, because the ID
            // belongs to this object's concrete class.
            if (id_pageUpdated_Landroid_webkit_WebView_ == IntPtr.Zero)
                id_pageUpdated_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "pageUpdated", "(Landroid/webkit/WebView;)V");
            JValue* __args = stackalloc JValue [1];
            // A null view becomes a zero handle, which Java sees as null.
            __args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
            JNIEnv.CallVoidMethod (Handle, id_pageUpdated_Landroid_webkit_WebView_, __args);
        }
    }

    /// <summary>
    /// Implementor that raises the OnPageUpdated event for the Java listener.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/mirilor/mobilebase/client/listener/OnPageUpdatedListenerImplementor")]
    internal sealed class IOnPageUpdatedListenerImplementor : global::Java.Lang.Object, IOnPageUpdatedListener
    {
        readonly object? sender;

        /// <summary>
        /// Gets or sets the event handler for receiving notifications about the OnPageUpdated event.
        /// </summary>
        public EventHandler<PageUpdatedEventArgs>? Handler;

        /// <summary>
        /// Initializes a new instance of the <see cref="IOnPageUpdatedListenerImplementor"/> class.
        /// </summary>
        /// <param name="sender">The sender.</param>
        public IOnPageUpdatedListenerImplementor(object? sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mirilor/mobilebase/client/listener/OnPageUpdatedListenerImplementor", "()V", new JValue[]{ }),
                JniHandleOwnership.TransferLocalRef)
        {
            // The handle from StartCreateInstance was adopted through TransferLocalRef; only now
            // does the no-argument "()V" Java constructor run on it.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{ });
            this.sender = sender;
        }

        /// <summary>
        /// Called when the page is updated.
        /// </summary>
        /// <param name="view">The `WebView` that is being updated.</param>
        public void PageUpdated(WebView view)
        {
            // With no handler attached, the update is dropped.
            if(Handler != null)
                Handler (this.sender, new PageUpdatedEventArgs (view));
        }

        /// <summary>
        /// Determines whether the object is empty.
        /// </summary>
        /// <remarks>This method checks if the handler property is null to determine if the object is empty.</remarks>
        /// <returns>True if object is empty, otherwise false</returns>
        internal static bool __IsEmpty (IOnPageUpdatedListenerImplementor value)
        {
            // True when no handler remains; removing the last subscriber with -= sets the field
            // back to null.
            return value.Handler == null;
        }
    }
}
