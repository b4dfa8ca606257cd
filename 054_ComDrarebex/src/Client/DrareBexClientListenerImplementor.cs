/*
 * Connects a Java listener with geolocation-available and geolocation-failed callbacks to .NET.
 * Managed callers reach a Java implementation through IDrareBexClientListenerInvoker, which
 * resolves each Java method once per instance and passes arguments as JValue slots. Java callers
 * reach managed code through the static n_ callbacks named in the Register attributes, which
 * rebuild managed values and call the interface. IDrareBexClientListenerImplementor is the
 * Java-visible object that turns those callbacks into events carrying
 * GeolocationAvailableEventArgs or GeolocationFailedEventArgs. The failure path passes an Error
 * Java object together with a message string.
 */
using System;
using Android.Runtime;

namespace Com.Drarebex.Client {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientListener']"
	[Register ("com/drarebex/client/DrareBexClientListener", "", "Com.Drarebex.Client.IDrareBexClientListenerInvoker")]
	public partial interface IDrareBexClientListener : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable {
		/// <summary>
		/// The connector named here must stay on IDrareBexClientListenerInvoker; the runtime
		/// resolves it by name to bind Java's onGeolocationAvailable to the managed callback.
		/// </summary>
		[Register ("onGeolocationAvailable", "(Ljava/lang/String;)V", "GetOnGeolocationAvailable_Ljava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientListenerInvoker, IxtaNor")]
		unsafe void OnGeolocationAvailable (string p0);

		/// <summary>
		/// Both parameters are object references in the JNI signature, which is why the connector
		/// below casts to a marshal delegate with two L slots.
		/// </summary>
		[Register ("onGeolocationFailed", "(Lcom/drarebex/client/Error;Ljava/lang/String;)V", "GetOnGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientListenerInvoker, IxtaNor")]
		unsafe void OnGeolocationFailed (global::Com.Drarebex.Client.Error? p0, string? p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientListener']"
	[global::Android.Runtime.Register ("com/drarebex/client/DrareBexClientListener", DoNotGenerateAcw=true)]
	internal class IDrareBexClientListenerInvoker : Java.Lang.Object, IDrareBexClientListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for every GetMethodID
		/// lookup and released in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// The interface's own class handle from _members, used only to test incoming handles in
		/// Validate.
		/// </summary>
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

		/// <summary>
		/// Returns the existing managed peer for the handle, or one built through the Register
		/// mapping; transfer controls whether the incoming reference is adopted.
		/// </summary>
		public static IDrareBexClientListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDrareBexClientListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a handle whose object does not implement
		/// DrareBexClientListener throws InvalidCastException naming its actual Java class, and the
		/// base never adopts it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.drarebex.client.DrareBexClientListener"));
			return handle;
		}

		/// <summary>
		/// The field is zeroed after deletion, so repeated Dispose calls skip DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDrareBexClientListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass dies with the current native frame, so
			// a global copy is kept and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static so the delegate given to native code is created once and is never collected while
		/// Java may still call it.
		/// </summary>
		static Delegate? cb_onGeolocationAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnGeolocationAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_onGeolocationAvailable_Ljava_lang_String_ == null)
				cb_onGeolocationAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGeolocationAvailable_Ljava_lang_String_);
			return cb_onGeolocationAvailable_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java through JNI. Neither reference is owned here, so both are read with
		/// DoNotTransfer before calling the managed OnGeolocationAvailable.
		/// </summary>
		static void n_OnGeolocationAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDrareBexClientListener __this = global::Java.Lang.Object.GetObject<IDrareBexClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGeolocationAvailable (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call; after that the looked-up ID is reused for this instance.
		/// </summary>
		IntPtr id_onGeolocationAvailable_Ljava_lang_String_;
		public unsafe void OnGeolocationAvailable (string? p0)
		{
			if (id_onGeolocationAvailable_Ljava_lang_String_ == IntPtr.Zero)
				id_onGeolocationAvailable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGeolocationAvailable", "(Ljava/lang/String;)V");
			// Local reference that Java needs during the call; it is deleted right after
			// CallVoidMethod.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGeolocationAvailable_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// (_JniMarshal_PPLL_V) means JNI env and this pointers, then two object references,
		/// matching native_p0 and native_p1.
		/// </summary>
		static Delegate GetOnGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_Handler ()
		{
			if (cb_onGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_ == null)
				cb_onGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_);
			return cb_onGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_;
		}

		static void n_OnGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IDrareBexClientListener __this = global::Java.Lang.Object.GetObject<IDrareBexClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Error reference is mapped to its managed peer without taking ownership; it stays
			// owned by the Java caller, like the string.
			global::Com.Drarebex.Client.Error? p0 = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.Error> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGeolocationFailed (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_onGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_;
		public unsafe void OnGeolocationFailed (global::Com.Drarebex.Client.Error? p0, string? p1)
		{
			if (id_onGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_ == IntPtr.Zero)
				id_onGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGeolocationFailed", "(Lcom/drarebex/client/Error;Ljava/lang/String;)V");
			// Only the message gets a new local reference; the Error is passed through its
			// existing handle, so native_p1 is the only reference deleted after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// Order must match (Lcom/drarebex/client/Error;Ljava/lang/String;)V: Error first,
			// message second.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Binds the Java type name to this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/drarebex/client/DrareBexClientListener", typeof (IDrareBexClientListenerInvoker));
	}

}

namespace Com.Drarebex.Client {
	/// <summary>
	/// Holds the string from onGeolocationAvailable for subscribers; the value is fixed at
	/// construction.
	/// </summary>
	public class GeolocationAvailableEventArgs : global::System.EventArgs {
		public GeolocationAvailableEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// P0 is nullable to match the Error argument.
	/// </summary>
	public class GeolocationFailedEventArgs : global::System.EventArgs {
		public GeolocationFailedEventArgs (global::Com.Drarebex.Client.Error? p0, string p1)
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
	/// Java-visible class name under which this object can be passed to Java as a
	/// DrareBexClientListener.
	/// </summary>
	[Register ("mono/com/drarebex/client/DrareBexClientListenerImplementor")]
	internal sealed class IDrareBexClientListenerImplementor : global::Java.Lang.Object, IDrareBexClientListener {

		/// <summary>
		/// Reported as the sender of both events instead of this implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java object and the base adopts the local reference.
		/// FinishCreateInstance then runs the no-argument Java constructor once this peer is bound
		/// to the handle.
		/// </summary>
		public IDrareBexClientListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/drarebex/client/DrareBexClientListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}


		public global::System.EventHandler<global::Com.Drarebex.Client.GeolocationAvailableEventArgs>? OnGeolocationAvailableHandler;

		public void OnGeolocationAvailable (string p0)
		{
			// The local copy guards against a handler being removed between the null check and the
			// call; with no subscribers the callback is dropped.
			var __h = OnGeolocationAvailableHandler;
			if (__h != null)
				__h (sender, new global::Com.Drarebex.Client.GeolocationAvailableEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Drarebex.Client.GeolocationFailedEventArgs>? OnGeolocationFailedHandler;

		/// <summary>
		/// Forwards the Error and message unchanged to OnGeolocationFailedHandler subscribers.
		/// </summary>
		public void OnGeolocationFailed (global::Com.Drarebex.Client.Error? p0, string p1)
		{
			var __h = OnGeolocationFailedHandler;
			if (__h != null)
				__h (sender, new global::Com.Drarebex.Client.GeolocationFailedEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when neither geolocation handler has subscribers.
		/// </summary>
		internal static bool __IsEmpty (IDrareBexClientListenerImplementor value)
		{
			return value.OnGeolocationAvailableHandler is null && value.OnGeolocationFailedHandler is null;
		}
	}
}
