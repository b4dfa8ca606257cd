using System;
using Android.Runtime;
using Android.Webkit;
using Java.Interop;
namespace Com.Mirilor.Mobilebase.Client.Listener
{ 
    /// <summary>
    /// Represents a ShowFileChooserEventArgs.
    /// </summary>
    public class ShowFileChooserEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// The initial value comes from the constructor; the value left after the handlers run
        /// becomes ShowFileChooser's result.
        /// </summary>
        private bool handled;
        private readonly WebView webView;
        /// <summary>
        /// Passed through untouched; this class never invokes it, so any answer on it must come
        /// from a handler.
        /// </summary>
        private readonly IValueCallback filePathCallback;
        private readonly WebChromeClient.FileChooserParams fileChooserParams;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShowFileChooserEventArgs"/> class.
        /// </summary>
        /// <param name="handled">Whether the event is handled.</param>
        /// <param name="webView">The webview.</param>
        /// <param name="filePathCallback">The file callback.</param>
        /// <param name="fileChooserParams">The file chooser parameters.</param>
        public ShowFileChooserEventArgs(bool handled, WebView webView, IValueCallback  filePathCallback, WebChromeClient.FileChooserParams  fileChooserParams)
        {
            this.handled = handled;
            this.webView = webView;
            this.filePathCallback = filePathCallback;
            this.fileChooserParams = fileChooserParams;
        }

        /// <summary>
        /// Settable so a handler can write false to decline; the implementor creates the args with
        /// true.
        /// </summary>
        public bool Handled { get => handled; set => handled = value; }

        /// <summary>
        /// Gets the web view.
        /// </summary>
        public WebView WebView
        {
            get { return webView; }
        }
        /// <summary>
        /// Gets the file path callback.
        /// </summary>
        public IValueCallback  FilePathCallback
        {
            get { return filePathCallback; }
        }
        /// <summary>
        /// Gets the file chooser parameters.
        /// </summary>
        public WebChromeClient.FileChooserParams FileChooserParams
        {
            get { return fileChooserParams; }
        }
    }

    /// <summary>
    /// Invoker for the Java OnShowFileChooserListener interface.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/mobilebase/client/listener/OnShowFileChooserListener", DoNotGenerateAcw = true)]
    internal class IOnShowFileChooserListenerInvoker : global::Java.Lang.Object, IOnShowFileChooserListener
    {
        /// <summary>
        /// Binds the Java interface name to this invoker for peer resolution.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/client/listener/OnShowFileChooserListener", typeof (IOnShowFileChooserListenerInvoker));

        /// <summary>
        /// Interface class handle, used only for the type check in Validate.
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
            // Concrete class of the wrapped object, captured at construction; not the interface.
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
        public static IOnShowFileChooserListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IOnShowFileChooserListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Happens before the base class adopts the handle. Anything that is not an
            // OnShowFileChooserListener throws InvalidCastException with its real Java class name.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mirilor.mobilebase.client.listener.OnShowFileChooserListener'.");
            return handle;
        }

        /// <summary>
        /// Releases the class reference and disposes the instance.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != global::System.IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Zeroed so that repeated Dispose calls delete the global reference only once.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IOnShowFileChooserListenerInvoker"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="transfer">The transfer ownership.</param>
        public IOnShowFileChooserListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate (handle), transfer)
        {
            // The local class reference lives only for this JNI frame. A global copy is kept for
            // later method lookups and the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Held statically so the marshalling delegate is built once and not collected while Java
        /// can still call it.
        /// </summary>
        static Delegate? cb_showFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_;

        static Delegate GetShowFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_Handler ()
        {
            if (cb_showFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_ == null)
                cb_showFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_Z (n_ShowFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_));
            return cb_showFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_;
        }

        /// <summary>
        /// Called when [show file chooser Landroid webkit WebView  Landroid webkit ValueCallback  Landroid webkit WebChromeClient#FileChooserParams ].
        /// </summary>
        /// <param name="jnienv">The jnienv.</param>
        /// <param name="native__this">The native this.</param>
        /// <param name="native_webView">The webView.</param>
        /// <param name="native_filePathCallback">The filePathCallback.</param>
        /// <param name="native_fileChooserParams">The fileChooserParams.</param>
        /// <returns>System.Boolean.</returns>
#pragma warning disable CA1707, CS3002
        static bool n_ShowFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webView, IntPtr native_filePathCallback, IntPtr native_fileChooserParams)
        {
            // Ownership of every incoming reference stays with Java (DoNotTransfer); ! only
            // suppresses nullable warnings.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Client.Listener.IOnShowFileChooserListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var webView = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_webView, JniHandleOwnership.DoNotTransfer)!;
            var filePathCallback = global::Java.Lang.Object.GetObject<global::Android.Webkit.IValueCallback> (native_filePathCallback, JniHandleOwnership.DoNotTransfer)!;
            var fileChooserParams = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebChromeClient.FileChooserParams> (native_fileChooserParams, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.ShowFileChooser (webView, filePathCallback, fileChooserParams);
            return __ret;
        }
#pragma warning restore CA1707, CS3002

        IntPtr id_showFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_;

        /// <summary>
        /// Asks the Java listener to show the file chooser.
        /// </summary>
        /// <param name="webView">The web view.</param>
        /// <param name="filePathCallback">The file path callback.</param>
        /// <param name="fileChooserParams">The file chooser parameters.</param>
        /// <returns>The Java listener's answer.</returns>
        public unsafe bool ShowFileChooser (WebView webView, IValueCallback filePathCallback, WebChromeClient.FileChooserParams fileChooserParams)
        {
            // Resolved once per instance from class_ref. WebChromeClient$FileChooserParams uses
            // '$' for the nested class in the JNI signature, and any mismatch makes the lookup
            // fail.
            if (id_showFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_ == IntPtr.Zero)
                id_showFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_ = JNIEnv.GetMethodID (class_ref, "showFileChooser", "(Landroid/webkit/WebView;Landroid/webkit/ValueCallback;Landroid/webkit/WebChromeClient$FileChooserParams;)Z");
            JValue* __args = stackalloc JValue [3];
            // Null arguments go to Java as zero handles, that is, Java null.
            __args [0] = new JValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
            __args [1] = new JValue ((filePathCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filePathCallback).Handle);
            __args [2] = new JValue ((fileChooserParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fileChooserParams).Handle);
            return JNIEnv.CallBooleanMethod (Handle, id_showFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_, __args);
        }
    }

    /// <summary>
    /// Implementor that raises the ShowFileChooser event for the Java listener.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/mirilor/mobilebase/client/listener/OnShowFileChooserListenerImplementor")]
    internal sealed class IOnShowFileChooserListenerImplementor : global::Java.Lang.Object, IOnShowFileChooserListener
    {
        readonly object? sender;

        /// <summary>
		/// Gets or sets the event handler for receiving notifications about the ShowFileChooser event.
		/// </summary>
        public EventHandler<ShowFileChooserEventArgs>? Handler;

        /// <summary>
        /// Initializes a new instance of the <see cref="IOnShowFileChooserListenerImplementor"/> class.
        /// </summary>
        /// <param name="sender">The sender.</param>
        public IOnShowFileChooserListenerImplementor(object? sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mirilor/mobilebase/client/listener/OnShowFileChooserListenerImplementor", "()V", new JValue[]{ }),
                JniHandleOwnership.TransferLocalRef)
        {
            // The handle from StartCreateInstance is already owned via TransferLocalRef. This runs
            // the Java "()V" constructor on it before the sender is stored.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{ });
            this.sender = sender;
        }

        /// <summary>
        /// Raises the event for showing the file chooser.
        /// </summary>
        /// <param name="webView">The WebView instance.</param>
        /// <param name="filePathCallback">The callback function for setting the file paths.</param>
        /// <param name="fileChooserParams">The file chooser parameters.</param>
        /// <returns>True if a handler handled the request, false otherwise.</returns>
        public bool ShowFileChooser(WebView webView, IValueCallback filePathCallback, WebChromeClient.FileChooserParams fileChooserParams)
        {
            var handler = Handler;
            // With no handler, this returns false, telling the caller no chooser was handled here.
            if (handler == null)
                return false;
            // Handled is preset to true, so any handler that leaves it alone claims the request.
            // For example, one that only logs fileChooserParams still makes this return true.
            var args = new ShowFileChooserEventArgs (true,webView, filePathCallback, fileChooserParams)
;
            // All subscribers of a multicast handler share one args object; whichever writes
            // Handled last decides the result.
            handler (this.sender, args);
            return args.Handled;
        }

        /// <summary>
        /// Determines whether the object is empty.
        /// </summary>
        /// <remarks>This method checks if the handler property is null to determine if the object is empty.</remarks>
        /// <returns>True if object is empty, otherwise false</returns>
        internal static bool __IsEmpty (IOnShowFileChooserListenerImplementor value)
        {
            // Empty exactly when Handler is null, which -= leaves behind after removing the last
            // subscriber.
            return value.Handler == null;
        }
    }
}
