/*
 * Wraps a Java stop-updating listener whose single onStopUpdating callback carries an Error object
 * and a message string. IDrareBexClientStopUpdatingListenerInvoker lets managed code call a Java
 * implementation, resolving onStopUpdating against the object's runtime class. Its static n_
 * callback, reached through the connector delegate, lets Java call a managed implementation.
 * IDrareBexClientStopUpdatingListenerImplementor is the Java-visible object that raises Handler
 * with DrareBexClientStopUpdatingEventArgs on each call.
 */
using System;
using Android.Runtime;

namespace Com.Drarebex.Client {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientStopUpdatingListener']"
	[global::Android.Runtime.Register ("com/drarebex/client/DrareBexClientStopUpdatingListener", DoNotGenerateAcw=true)]
	internal class IDrareBexClientStopUpdatingListenerInvoker : Java.Lang.Object, IDrareBexClientStopUpdatingListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for the method lookup and
		/// freed in Dispose.
		/// </summary>
		nint class_ref;

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IDrareBexClientStopUpdatingListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDrareBexClientStopUpdatingListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a
		/// DrareBexClientStopUpdatingListener throws InvalidCastException naming its real Java
		/// class, and the base never adopts it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.drarebex.client.DrareBexClientStopUpdatingListener"));
			return handle;
		}

		/// <summary>
		/// The field is zeroed after deletion, so a second Dispose skips DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDrareBexClientStopUpdatingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference only lives for the current native frame, so a global copy
			// is kept and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Kept static so the delegate handed to native code is built once and never collected
		/// while Java may call it.
		/// </summary>
		static Delegate? cb_onStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_Handler ()
		{
			if (cb_onStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_ == null)
				cb_onStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_);
			return cb_onStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java through JNI. The Error and string references stay owned by the caller
		/// and are read with DoNotTransfer before the managed call.
		/// </summary>
		static void n_OnStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IDrareBexClientStopUpdatingListener __this = global::Java.Lang.Object.GetObject<IDrareBexClientStopUpdatingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Drarebex.Client.Error? p0 = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.Error> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStopUpdating (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until first use; afterwards the cached ID is reused for this instance.
		/// </summary>
		IntPtr id_onStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_;
		public unsafe void OnStopUpdating (global::Com.Drarebex.Client.Error? p0, string? p1)
		{
			if (id_onStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_ == IntPtr.Zero)
				id_onStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onStopUpdating", "(Lcom/drarebex/client/Error;Ljava/lang/String;)V");
			// Only the message needs a new local reference, because the Error is passed by its
			// existing handle; that reference is deleted after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		private static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/drarebex/client/DrareBexClientStopUpdatingListener", typeof (IDrareBexClientStopUpdatingListenerInvoker));
	}

}

namespace Com.Drarebex.Client {
	/// <summary>
	/// Carries the Error and message from onStopUpdating to Handler subscribers, fixed at
	/// construction.
	/// </summary>
	public class DrareBexClientStopUpdatingEventArgs : global::System.EventArgs {
		public DrareBexClientStopUpdatingEventArgs (global::Com.Drarebex.Client.Error? p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Drarebex.Client.Error? p0;
		public global::Com.Drarebex.Client.Error? P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java-visible class name, so Java code can hold this object as a
	/// DrareBexClientStopUpdatingListener.
	/// </summary>
	[Register ("mono/com/drarebex/client/DrareBexClientStopUpdatingListenerImplementor")]
	internal sealed class IDrareBexClientStopUpdatingListenerImplementor : global::Java.Lang.Object, IDrareBexClientStopUpdatingListener {

		object sender;

		/// <summary>
		/// The Java object is allocated first and adopted by the base. FinishCreateInstance then
		/// runs the no-argument Java constructor once this peer is bound; the sender is stored for
		/// later events.
		/// </summary>
		public IDrareBexClientStopUpdatingListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/drarebex/client/DrareBexClientStopUpdatingListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}


		public global::System.EventHandler<global::Com.Drarebex.Client.DrareBexClientStopUpdatingEventArgs>? Handler;

		public void OnStopUpdating (global::Com.Drarebex.Client.Error? p0, string p1)
		{
			// Copying the field first avoids a NullReferenceException if the handler is cleared
			// between the check and the call; with no subscriber the callback is ignored.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Drarebex.Client.DrareBexClientStopUpdatingEventArgs (p0, p1));
		}

		/// <summary>
		/// True when Handler has no subscribers.
		/// </summary>
		internal static bool __IsEmpty (IDrareBexClientStopUpdatingListenerImplementor value)
		{
			return value.Handler is null;
		}
	}
}
