using System;
using Android.Runtime;
using Android.Webkit;
using Java.Interop;
namespace Com.Mirilor.Mobilebase.Client.Listener
{ 
    /// <summary>
    /// Represents a PermissionRequestEventArgs.
    /// </summary>
    public class PermissionRequestEventArgs : global::System.EventArgs
    {
        private readonly PermissionRequest request;

        /// <summary>
        /// Initializes a new instance of the <see cref="PermissionRequestEventArgs"/> class.
        /// </summary>
        /// <param name="request">The request.</param>
        public PermissionRequestEventArgs(PermissionRequest request)
        {
            this.request = request;
        }

        /// <summary>
        /// Gets the permission request.
        /// </summary>
        public PermissionRequest Request
        {
            get { return request; }
        }
    }

    /// <summary>
    /// Invoker for the Java OnPermissionRequestListener interface.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/mobilebase/client/listener/OnPermissionRequestListener", DoNotGenerateAcw = true)]
    internal class IOnPermissionRequestListenerInvoker : global::Java.Lang.Object, IOnPermissionRequestListener
    {
        /// <summary>
        /// Maps the Java interface name to this managed type for peer lookups.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/client/listener/OnPermissionRequestListener", typeof (IOnPermissionRequestListenerInvoker));

        /// <summary>
        /// Interface class handle, needed only for the instance check in Validate; distinct from
        /// the per-object class_ref.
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
            // Concrete class of the wrapped object, captured at construction, rather than the
            // interface class.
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
        /// Owned global reference; it stays valid until Dispose deletes it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Gets the managed listener for the given Java handle.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="transfer">The transfer ownership.</param>
        public static IOnPermissionRequestListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IOnPermissionRequestListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Checked before the base class takes the handle, so a wrong Java object throws
            // InvalidCastException with its real class name instead of being wrapped.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mirilor.mobilebase.client.listener.OnPermissionRequestListener'.");
            return handle;
        }

        /// <summary>
        /// Releases the class reference and disposes the instance.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != global::System.IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Cleared so that disposing twice never deletes the global reference a second time.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IOnPermissionRequestListenerInvoker"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="transfer">The transfer ownership.</param>
        public IOnPermissionRequestListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate (handle), transfer)
        {
            // The local class reference is only valid in this JNI frame. It is promoted to a
            // global reference and the local one is freed right away.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Built once and held in a static field, so the marshalling delegate is not collected
        /// while Java may still call through it.
        /// </summary>
        static Delegate? cb_onPermissionRequest_Landroid_webkit_PermissionRequest_;

        static Delegate GetOnPermissionRequest_Landroid_webkit_PermissionRequest_Handler ()
        {
            if (cb_onPermissionRequest_Landroid_webkit_PermissionRequest_ == null)
                cb_onPermissionRequest_Landroid_webkit_PermissionRequest_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnPermissionRequest_Landroid_webkit_PermissionRequest_));
            return cb_onPermissionRequest_Landroid_webkit_PermissionRequest_;
        }

        /// <summary>
        /// Called when [on permission request Landroid webkit PermissionRequest ].
        /// </summary>
        /// <param name="jnienv">The jnienv.</param>
        /// <param name="native__this">The native this.</param>
        /// <param name="native_request">The native request.</param>
#pragma warning disable CA1707, CS3002
        static void n_OnPermissionRequest_Landroid_webkit_PermissionRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
        {
            // Both references stay owned by Java for the call (DoNotTransfer); ! suppresses only
            // the nullable warning.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Client.Listener.IOnPermissionRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The request wrapper goes to handlers unchanged; nothing in this file grants or
            // denies it.
            var request = global::Java.Lang.Object.GetObject<global::Android.Webkit.PermissionRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
            __this.OnPermissionRequest (request);
        }
#pragma warning restore CA1707, CS3002

        IntPtr id_onPermissionRequest_Landroid_webkit_PermissionRequest_;

        /// <summary>
        /// Forwards the permission request to the Java listener.
        /// </summary>
        /// <param name="request">The request.</param>
        public unsafe void OnPermissionRequest (PermissionRequest request)
        {
            // The method ID is resolved once per instance from class_ref and reused on later
            // calls.
            if (id_onPermissionRequest_Landroid_webkit_PermissionRequest_ == IntPtr.Zero)
                id_onPermissionRequest_Landroid_webkit_PermissionRequest_ = JNIEnv.GetMethodID (class_ref, "onPermissionRequest", "(Landroid/webkit/PermissionRequest;)V");
            JValue* __args = stackalloc JValue [1];
            // A null request is sent to Java as a zero handle, that is, Java null.
            __args [0] = new JValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
            JNIEnv.CallVoidMethod (Handle, id_onPermissionRequest_Landroid_webkit_PermissionRequest_, __args);
        }
    }

    /// <summary>
    /// Implementor that raises the OnPermissionRequest event for the Java listener.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/mirilor/mobilebase/client/listener/OnPermissionRequestListenerImplementor")]
    internal sealed class IOnPermissionRequestListenerImplementor : global::Java.Lang.Object, IOnPermissionRequestListener
    {
        readonly object? sender;

        /// <summary>
        /// Gets or sets the event handler for receiving notifications about the OnPermissionRequest event.
        /// </summary>
        public EventHandler<PermissionRequestEventArgs>? Handler;

        /// <summary>
        /// Initializes a new instance of the <see cref="IOnPermissionRequestListenerImplementor"/> class.
        /// </summary>
        /// <param name="sender">The sender.</param>
        public IOnPermissionRequestListenerImplementor(object? sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mirilor/mobilebase/client/listener/OnPermissionRequestListenerImplementor", "()V", new JValue[]{ }),
                JniHandleOwnership.TransferLocalRef)
        {
            // Runs the Java no-argument constructor on the handle already adopted with
            // TransferLocalRef; sender is set only afterwards.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{ });
            this.sender = sender;
        }

        /// <summary>
        /// Called when a permission request is received.
        /// </summary>
        /// <param name="request">The request.</param>
        public void OnPermissionRequest(PermissionRequest request)
        {
            // With no handler, this method returns without touching the request.
            if(Handler != null)
                Handler (this.sender, new PermissionRequestEventArgs (request));
        }

        /// <summary>
        /// Determines whether the object is empty.
        /// </summary>
        /// <remarks>This method checks if the handler property is null to determine if the object is empty.</remarks>
        /// <returns>True if object is empty, otherwise false</returns>
        internal static bool __IsEmpty (IOnPermissionRequestListenerImplementor value)
        {
            // Empty exactly when Handler is null, which is also the state after the last -=
            // removal.
            return value.Handler == null;
        }
    }
}
