/*
 * Bridges a Java IP-change listener interface and .NET in both directions.
 * IDrareBexClientIpChangeListenerInvoker wraps a Java object that implements the interface.
 * Managed calls look up each Java method once, pack the arguments into JValue slots and call the
 * method through JNI. In the other direction, static n_ callbacks named in the Register connector
 * strings turn Java calls into managed interface calls. IDrareBexClientIpChangeListenerImplementor
 * is a Java-visible object whose onMyIpSuccess and onMyIpFailure calls raise its EventHandler
 * fields with the event-args classes below, passing the stored sender. The invoker holds a global
 * class reference from construction until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Drarebex.Client {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientIpChangeListener']"
	[Register ("com/drarebex/client/DrareBexClientIpChangeListener", "", "Com.Drarebex.Client.IDrareBexClientIpChangeListenerInvoker")]
	public partial interface IDrareBexClientIpChangeListener : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable {
		/// <summary>
		/// The third string names the static connector method and the invoker type that holds it.
		/// The Android runtime calls that connector to get the native delegate for this Java
		/// method, so renaming GetOnMyIpFailure_ILjava_lang_String_JHandler or moving it breaks
		/// Java-to-managed dispatch.
		/// </summary>
		[Register ("onMyIpFailure", "(ILjava/lang/String;J)V", "GetOnMyIpFailure_ILjava_lang_String_JHandler:Com.Drarebex.Client.IDrareBexClientIpChangeListenerInvoker, IxtaNor")]
		unsafe void OnMyIpFailure (int p0, string p1, long p2);

		[Register ("onMyIpSuccess", "(Ljava/lang/String;)V", "GetOnMyIpSuccess_Ljava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientIpChangeListenerInvoker, IxtaNor")]
		unsafe void OnMyIpSuccess (string p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientIpChangeListener']"
	[global::Android.Runtime.Register ("com/drarebex/client/DrareBexClientIpChangeListener", DoNotGenerateAcw=true)]
	internal partial class IDrareBexClientIpChangeListenerInvoker : Java.Lang.Object, IDrareBexClientIpChangeListener {
		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped Java object. It is taken in the
		/// constructor and released in Dispose. Method IDs are looked up against it, so calls
		/// resolve on the object's concrete class.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle for the interface class itself, resolved and kept by _members; Validate checks
		/// incoming handles against it.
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
		/// Returns the managed peer for a Java handle, building an invoker through the interface's
		/// Register mapping when no peer exists; transfer decides whether the incoming reference is
		/// taken over.
		/// </summary>
		public static IDrareBexClientIpChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDrareBexClientIpChangeListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle whose object does not
		/// implement the Java interface throws before the base class takes ownership of it. For
		/// example, a java.lang.String handle yields a message naming java.lang.String.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.drarebex.client.DrareBexClientIpChangeListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before base disposal and then zeroes the field, so a
		/// second Dispose skips DeleteGlobalRef instead of deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDrareBexClientIpChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame, so it is promoted to a global reference for the invoker's lifetime and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Kept in a static field so the delegate handed to native code is built once and stays
		/// reachable; a collected delegate would leave Java calling a dead function pointer.
		/// </summary>
		static Delegate? cb_onMyIpFailure_ILjava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// The cast to _JniMarshal_PPILJ_V fixes the native shape as JNI env, this, int, object
		/// reference, long, returning nothing, which matches n_OnMyIpFailure_ILjava_lang_String_J's
		/// parameter list.
		/// </summary>
		static Delegate GetOnMyIpFailure_ILjava_lang_String_JHandler ()
		{
			if (cb_onMyIpFailure_ILjava_lang_String_J == null)
				cb_onMyIpFailure_ILjava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILJ_V) n_OnMyIpFailure_ILjava_lang_String_J);
			return cb_onMyIpFailure_ILjava_lang_String_J;
		}

		/// <summary>
		/// Entry point Java reaches through JNI. It maps native__this to its managed peer and reads
		/// the string without taking ownership, since both references belong to the Java caller's
		/// frame, then calls the managed implementation.
		/// </summary>
		static void n_OnMyIpFailure_ILjava_lang_String_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			IDrareBexClientIpChangeListener __this = global::Java.Lang.Object.GetObject<IDrareBexClientIpChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMyIpFailure (p0, p1!, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per invoker instance; zero means not yet resolved, so GetMethodID runs on the
		/// first call only.
		/// </summary>
		IntPtr id_onMyIpFailure_ILjava_lang_String_J;
		public unsafe void OnMyIpFailure (int p0, string? p1, long p2)
		{
			if (id_onMyIpFailure_ILjava_lang_String_J == IntPtr.Zero)
				id_onMyIpFailure_ILjava_lang_String_J = JNIEnv.GetMethodID (class_ref, "onMyIpFailure", "(ILjava/lang/String;J)V");
			// The new local string reference must outlive the Java call, so it is deleted only
			// after CallVoidMethod returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Slots follow (ILjava/lang/String;J)V in order: int, string reference, long.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMyIpFailure_ILjava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_onMyIpSuccess_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnMyIpSuccess_Ljava_lang_String_Handler ()
		{
			if (cb_onMyIpSuccess_Ljava_lang_String_ == null)
				cb_onMyIpSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMyIpSuccess_Ljava_lang_String_);
			return cb_onMyIpSuccess_Ljava_lang_String_;
		}

		static void n_OnMyIpSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDrareBexClientIpChangeListener __this = global::Java.Lang.Object.GetObject<IDrareBexClientIpChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMyIpSuccess (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onMyIpSuccess_Ljava_lang_String_;
		public unsafe void OnMyIpSuccess (string? p0)
		{
			if (id_onMyIpSuccess_Ljava_lang_String_ == IntPtr.Zero)
				id_onMyIpSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMyIpSuccess", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMyIpSuccess_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		private static readonly Java.Interop.JniPeerMembers _members =  new Java.Interop.JniPeerMembers ("com/drarebex/client/DrareBexClientIpChangeListener", typeof (IDrareBexClientIpChangeListenerInvoker));
	}

}

namespace Com.Drarebex.Client {
	/// <summary>
	/// Carries onMyIpFailure's three arguments unchanged to subscribers; values are fixed at
	/// construction and exposed read-only.
	/// </summary>
	public class MyIpFailureEventArgs : global::System.EventArgs {
		public MyIpFailureEventArgs (int p0, string p1, long p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		long p2;
		public long P2 {
			get { return p2; }
		}
	}

	public class MyIpSuccessEventArgs : global::System.EventArgs {
		public MyIpSuccessEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// The Register name is the Java class that Java code sees, so Java can hold and call this
	/// object as a DrareBexClientIpChangeListener.
	/// </summary>
	[Register ("mono/com/drarebex/client/DrareBexClientIpChangeListenerImplementor")]
	internal sealed class IDrareBexClientIpChangeListenerImplementor : global::Java.Lang.Object, IDrareBexClientIpChangeListener {

		/// <summary>
		/// Passed as sender to every handler instead of this implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// Construction is split in two steps. StartCreateInstance allocates the Java object for
		/// the no-argument constructor, and the base takes over that local reference.
		/// FinishCreateInstance then runs the Java constructor once this managed peer is bound to
		/// the handle.
		/// </summary>
		public IDrareBexClientIpChangeListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/drarebex/client/DrareBexClientIpChangeListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}


		public global::System.EventHandler<global::Com.Drarebex.Client.MyIpFailureEventArgs>? OnMyIpFailureHandler;

		public void OnMyIpFailure (int p0, string p1, long p2)
		{
			// Copying the field first means a handler removed on another thread between the check
			// and the call cannot cause a NullReferenceException; with no subscribers the Java
			// call does nothing.
			var __h = OnMyIpFailureHandler;
			if (__h != null)
				__h (sender, new global::Com.Drarebex.Client.MyIpFailureEventArgs (p0, p1, p2));
		}

		public global::System.EventHandler<global::Com.Drarebex.Client.MyIpSuccessEventArgs>? OnMyIpSuccessHandler;

		public void OnMyIpSuccess (string p0)
		{
			var __h = OnMyIpSuccessHandler;
			if (__h != null)
				__h (sender, new global::Com.Drarebex.Client.MyIpSuccessEventArgs (p0));
		}

		/// <summary>
		/// True only when both handler fields are empty, so callers can tell whether this
		/// implementor still forwards anything.
		/// </summary>
		internal static bool __IsEmpty (IDrareBexClientIpChangeListenerImplementor value)
		{
			return value.OnMyIpFailureHandler is null && value.OnMyIpSuccessHandler is null;
		}
	}
}
