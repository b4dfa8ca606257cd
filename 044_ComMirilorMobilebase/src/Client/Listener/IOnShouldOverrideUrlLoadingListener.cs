using System;
using Android.Runtime;
using Android.Webkit;
using Java.Interop;
namespace Com.Mirilor.Mobilebase.Client.Listener
{ 
    /// <summary>
    /// Represents a ShouldOverrideUrlLoadingEventArgs.
    /// </summary>
    public class ShouldOverrideUrlLoadingEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// Starts at the value given to the constructor. Handlers may change it, and the final
        /// value is the answer sent back to Java.
        /// </summary>
        private bool handled;
        private readonly WebView view;
        private readonly IWebResourceRequest request;
        private readonly WebViewClient client;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShouldOverrideUrlLoadingEventArgs"/> class.
        /// </summary>
        /// <param name="handled">Whether the event is handled.</param>
        /// <param name="view">The view.</param>
        /// <param name="request">The request.</param>
        /// <param name="client">The client.</param>
        public ShouldOverrideUrlLoadingEventArgs(bool handled, WebView view, IWebResourceRequest request, WebViewClient client)
        {
            this.handled = handled;
            this.view = view;
            this.request = request;
            this.client = client;
        }

        /// <summary>
        /// Settable so a handler can decline by writing false; the implementor always constructs it
        /// as true.
        /// </summary>
        public bool Handled { get => handled; set => handled = value; }

        /// <summary>
        /// Gets the view.
        /// </summary>
        public WebView View
        {
            get { return view; }
        }
        /// <summary>
        /// Gets the request.
        /// </summary>
        public IWebResourceRequest Request
        {
            get { return request; }
        }
        /// <summary>
        /// Gets the client.
        /// </summary>
        public WebViewClient Client
        {
            get { return client; }
        }
    }

    /// <summary>
    /// Invoker for the Java OnShouldOverrideUrlLoadingListener interface.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/mobilebase/client/listener/OnShouldOverrideUrlLoadingListener", DoNotGenerateAcw = true)]
    internal class IOnShouldOverrideUrlLoadingListenerInvoker : global::Java.Lang.Object, IOnShouldOverrideUrlLoadingListener
    {
        /// <summary>
        /// Peer metadata for the Java interface named here, tied to this invoker type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/client/listener/OnShouldOverrideUrlLoadingListener", typeof (IOnShouldOverrideUrlLoadingListenerInvoker));

        /// <summary>
        /// Used only by Validate; class_ref holds the concrete class of the wrapped object.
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
            // Returns the object's concrete class from the constructor, not the interface.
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

        IntPtr class_ref;

        /// <summary>
        /// Gets the managed listener for the given Java handle.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="transfer">The transfer ownership.</param>
        public static IOnShouldOverrideUrlLoadingListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IOnShouldOverrideUrlLoadingListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Before the base class adopts the handle, rejects any handle that is not an
            // OnShouldOverrideUrlLoadingListener. The InvalidCastException names the actual Java
            // class.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mirilor.mobilebase.client.listener.OnShouldOverrideUrlLoadingListener'.");
            return handle;
        }

        /// <summary>
        /// Releases the class reference and disposes the instance.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != global::System.IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Reset so a second Dispose does not delete the global reference again.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IOnShouldOverrideUrlLoadingListenerInvoker"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="transfer">The transfer ownership.</param>
        public IOnShouldOverrideUrlLoadingListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate (handle), transfer)
        {
            // Turns the frame-scoped local class reference into a global one kept for later calls,
            // then frees the local.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static, so the delegate is created once and kept alive for native callers.
        /// </summary>
        static Delegate? cb_shouldOverrideUrlLoading_Landroid_webkit_WebView_Landroid_webkit_WebResourceRequest_Landroid_webkit_WebViewClient_;

        static Delegate GetShouldOverrideUrlLoading_Landroid_webkit_WebView_Landroid_webkit_WebResourceRequest_Landroid_webkit_WebViewClient_Handler ()
        {
            if (cb_shouldOverrideUrlLoading_Landroid_webkit_WebView_Landroid_webkit_WebResourceRequest_Landroid_webkit_WebViewClient_ == null)
                cb_shouldOverrideUrlLoading_Landroid_webkit_WebView_Landroid_webkit_WebResourceRequest_Landroid_webkit_WebViewClient_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_Z (n_ShouldOverrideUrlLoading_Landroid_webkit_WebView_Landroid_webkit_WebResourceRequest_Landroid_webkit_WebViewClient_));
            return cb_shouldOverrideUrlLoading_Landroid_webkit_WebView_Landroid_webkit_WebResourceRequest_Landroid_webkit_WebViewClient_;
        }

        /// <summary>
        /// Called when [should override URL loading Landroid webkit WebView  Landroid webkit WebResourceRequest  Landroid webkit WebViewClient ].
        /// </summary>
        /// <param name="jnienv">The jnienv.</param>
        /// <param name="native__this">The native this.</param>
        /// <param name="native_view">The native view.</param>
        /// <param name="native_request">The native request.</param>
        /// <param name="native_client">The native client.</param>
        /// <returns>System.Boolean.</returns>
#pragma warning disable CA1707, CS3002
        static bool n_ShouldOverrideUrlLoading_Landroid_webkit_WebView_Landroid_webkit_WebResourceRequest_Landroid_webkit_WebViewClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_request, IntPtr native_client)
        {
            // All four references stay owned by Java (DoNotTransfer); the ! marks only silence
            // nullable analysis.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Client.Listener.IOnShouldOverrideUrlLoadingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var view = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer)!;
            var request = global::Java.Lang.Object.GetObject<global::Android.Webkit.IWebResourceRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
            var client = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebViewClient> (native_client, JniHandleOwnership.DoNotTransfer)!;
            // The listener's bool is passed straight back to Java as the method's result.
            bool __ret = __this.ShouldOverrideUrlLoading (view, request, client);
            return __ret;
        }
#pragma warning restore CA1707, CS3002

        IntPtr id_shouldOverrideUrlLoading_Landroid_webkit_WebView_Landroid_webkit_WebResourceRequest_Landroid_webkit_WebViewClient_;

        /// <summary>
        /// Asks the Java listener whether to override the loading of a URL.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="request">The request.</param>
        /// <param name="client">The client.</param>
        /// <returns>The Java listener's answer.</returns>
        public unsafe bool ShouldOverrideUrlLoading (WebView view, IWebResourceRequest request, WebViewClient client)
        {
            // Resolved lazily from class_ref and cached for this instance. The signature string
            // must match the Java method exactly or the lookup fails.
            if (id_shouldOverrideUrlLoading_Landroid_webkit_WebView_Landroid_webkit_WebResourceRequest_Landroid_webkit_WebViewClient_ == IntPtr.Zero)
                id_shouldOverrideUrlLoading_Landroid_webkit_WebView_Landroid_webkit_WebResourceRequest_Landroid_webkit_WebViewClient_ = JNIEnv.GetMethodID (class_ref, "shouldOverrideUrlLoading", "(Landroid/webkit/WebView;Landroid/webkit/WebResourceRequest;Landroid/webkit/WebViewClient;)Z");
            JValue* __args = stackalloc JValue [3];
            // Each null argument is passed as a zero handle, which Java receives as null.
            __args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
            __args [1] = new JValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
            __args [2] = new JValue ((client == null) ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
            return JNIEnv.CallBooleanMethod (Handle, id_shouldOverrideUrlLoading_Landroid_webkit_WebView_Landroid_webkit_WebResourceRequest_Landroid_webkit_WebViewClient_, __args);
        }
    }

    /// <summary>
    /// Implementor that raises the OnShouldOverrideUrlLoading event for the Java listener.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/mirilor/mobilebase/client/listener/OnShouldOverrideUrlLoadingListenerImplementor")]
    internal sealed class IOnShouldOverrideUrlLoadingListenerImplementor : global::Java.Lang.Object, IOnShouldOverrideUrlLoadingListener
    {
        readonly object? sender;

        /// <summary>
		/// Gets or sets the event handler for receiving notifications about the OnShouldOverrideUrlLoading event.
		/// </summary>
        public EventHandler<ShouldOverrideUrlLoadingEventArgs>? Handler;

        /// <summary>
        /// Initializes a new instance of the <see cref="IOnShouldOverrideUrlLoadingListenerImplementor"/> class.
        /// </summary>
        /// <param name="sender">The sender.</param>
        public IOnShouldOverrideUrlLoadingListenerImplementor(object? sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mirilor/mobilebase/client/listener/OnShouldOverrideUrlLoadingListenerImplementor", "()V", new JValue[]{ }),
                JniHandleOwnership.TransferLocalRef)
        {
            // Runs the no-argument Java constructor on the handle already adopted through
            // TransferLocalRef, then records the sender.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{ });
            this.sender = sender;
        }

        /// <summary>
        /// Checks whether to override the loading of a given URL.
        /// </summary>
        /// <param name="view">The WebView instance.</param>
        /// <param name="request">The WebResourceRequest instance.</param>
        /// <param name="client">The WebViewClient instance.</param>
        /// <returns>True if the loading of the URL should be overridden, false otherwise.</returns>
        public bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request, WebViewClient client)
        {
            var handler = Handler;
            // With no handler, this reports false, so the load is not treated as overridden.
            if (handler == null)
                return false;
            // Handled starts as true, so a handler that never touches it still reports the load as
            // overridden. For example, a handler that only logs the URL yields true.
            var args = new ShouldOverrideUrlLoadingEventArgs (true,view, request, client);
            // With several subscribers, the multicast delegate runs them in order on the same
            // args, so the last write to Handled wins. If one sets false and a later one sets
            // true, the result is true.
            handler (this.sender, args);
            return args.Handled;
        }

        /// <summary>
        /// Determines whether the object is empty.
        /// </summary>
        /// <remarks>This method checks if the handler property is null to determine if the object is empty.</remarks>
        /// <returns>True if object is empty, otherwise false</returns>
        internal static bool __IsEmpty (IOnShouldOverrideUrlLoadingListenerImplementor value)
        {
            // Empty exactly when no handler is attached, including after the last -= removal.
            return value.Handler == null;
        }
    }
}
