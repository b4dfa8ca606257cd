/*
 * Exposes a Java log-level enum and a log listener interface to .NET.
 * DrareBexClientLogListenerLogLevel reads its ERROR, INFO and WARNING constants and calls valueOf
 * and values through JNI static members resolved by _members. Those level objects are then passed
 * as the first argument of onLogUpdated. IDrareBexClientLogListenerInvoker lets managed code call
 * a Java listener, and its static n_ callback lets Java call a managed one.
 * IDrareBexClientLogListenerImplementor forwards each onLogUpdated call to its single Handler
 * field as DrareBexClientLogEventArgs. Levels travel as Java enum references, not managed
 * integers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Drarebex.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.drarebex.client']/class[@name='DrareBexClientLogListener.LogLevel']"
	[global::Android.Runtime.Register ("com/drarebex/client/DrareBexClientLogListener$LogLevel", DoNotGenerateAcw = true)]
	public sealed class DrareBexClientLogListenerLogLevel : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.drarebex.client']/class[@name='DrareBexClientLogListener.LogLevel']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel Error {
			// Each read performs a JNI static-field lookup. The local reference it returns is
			// handed to GetObject with TransferLocalRef, which takes ownership of it while
			// producing the managed peer.
			get {
				// The id joins the Java field name and its type signature with a dot, the form
				// StaticFields looks fields up by.
				const string __id = "ERROR.Lcom/drarebex/client/DrareBexClientLogListener$LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.drarebex.client']/class[@name='DrareBexClientLogListener.LogLevel']/field[@name='INFO']"
		[Register ("INFO")]
		public static global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel Info {
			// Same lookup as Error, for the INFO constant.
			get {
				const string __id = "INFO.Lcom/drarebex/client/DrareBexClientLogListener$LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.drarebex.client']/class[@name='DrareBexClientLogListener.LogLevel']/field[@name='WARNING']"
		[Register ("WARNING")]
		public static global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel Warning {
			// Same lookup as Error, for the WARNING constant.
			get {
				const string __id = "WARNING.Lcom/drarebex/client/DrareBexClientLogListener$LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Hides the inherited class_ref with this enum's own Java class handle, which _members
		/// resolves and keeps.
		/// </summary>
		internal static new IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			// Reads the class from _members rather than a per-instance field, because every
			// instance shares the one enum class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum instance; transfer says whether javaReference is adopted or
		/// left with the caller.
		/// </summary>
		internal DrareBexClientLogListenerLogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/class[@name='DrareBexClientLogListener.LogLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/drarebex/client/DrareBexClientLogListener$LogLevel;", "")]
		public static unsafe global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel ValueOf (string name)
		{
			// The name's local reference is freed in finally, so it is released even when the Java
			// call throws, as Java enum valueOf does for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The returned constant arrives as a local reference, which GetObject then takes
				// over.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/drarebex/client/DrareBexClientLogListener$LogLevel;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/class[@name='DrareBexClientLogListener.LogLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/drarebex/client/DrareBexClientLogListener$LogLevel;", "")]
		public static unsafe global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel[] Values ()
		{
			const string __id = "values.()[Lcom/drarebex/client/DrareBexClientLogListener$LogLevel;";
			try {
				// values() takes no arguments, so a null argument pointer is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed array of level peers and takes
				// over the array reference.
				return (DrareBexClientLogListenerLogLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (DrareBexClientLogListenerLogLevel));
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java enum's type name to this class; the static field and method calls above
		/// all go through it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/drarebex/client/DrareBexClientLogListener$LogLevel", typeof (DrareBexClientLogListenerLogLevel));
	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientLogListener']"
	[Register ("com/drarebex/client/DrareBexClientLogListener", "", "Com.Drarebex.Client.IDrareBexClientLogListenerInvoker")]
	public partial interface IDrareBexClientLogListener : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable {
		/// <summary>
		/// Both parameters are object references, so the connector named here builds a
		/// two-reference marshal delegate.
		/// </summary>
		[Register ("onLogUpdated", "(Lcom/drarebex/client/DrareBexClientLogListener$LogLevel;Ljava/lang/String;)V", "GetOnLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientLogListenerInvoker, IxtaNor")]
		unsafe void OnLogUpdated (global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel? p0, string? p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientLogListener']"
	[global::Android.Runtime.Register ("com/drarebex/client/DrareBexClientLogListener", DoNotGenerateAcw=true)]
	internal class IDrareBexClientLogListenerInvoker : Java.Lang.Object, IDrareBexClientLogListener {
		/// <summary>
		/// Global reference to the wrapped listener's runtime class, used to resolve onLogUpdated
		/// and released in Dispose.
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

		/// <summary>
		/// Returns the registered managed peer for the handle, or an invoker built through the
		/// Register mapping.
		/// </summary>
		public static IDrareBexClientLogListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDrareBexClientLogListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called from the base-constructor argument, so a handle to an object that does not
			// implement DrareBexClientLogListener throws before the base adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.drarebex.client.DrareBexClientLogListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes it, so a repeated Dispose does
		/// nothing extra.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDrareBexClientLogListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the short-lived local class reference to a global one and drops the local
			// reference immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache, so the native delegate is built once and stays reachable for as long as
		/// Java may call it.
		/// </summary>
		static Delegate? cb_onLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_Handler ()
		{
			if (cb_onLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_ == null)
				cb_onLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_);
			return cb_onLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java's onLogUpdated. Both incoming references belong to the caller, so
		/// they are read with DoNotTransfer.
		/// </summary>
		static void n_OnLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IDrareBexClientLogListener __this = global::Java.Lang.Object.GetObject<IDrareBexClientLogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The level is mapped to its managed enum peer; the same Java constant can arrive on
			// many calls.
			global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel? p0 = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLogUpdated (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on first use and then reused for this instance.
		/// </summary>
		IntPtr id_onLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_;
		public unsafe void OnLogUpdated (global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel? p0, string? p1)
		{
			if (id_onLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_ == IntPtr.Zero)
				id_onLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLogUpdated", "(Lcom/drarebex/client/DrareBexClientLogListener$LogLevel;Ljava/lang/String;)V");
			// The level is passed through its existing handle, so only the message gets a new
			// local reference, which is deleted after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// Slot order follows the signature: level first, message second.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		private static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/drarebex/client/DrareBexClientLogListener", typeof (IDrareBexClientLogListenerInvoker));
	}

}

namespace Com.Drarebex.Client {
	/// <summary>
	/// Pairs the level with the message for subscribers; P0 is nullable, matching the interface
	/// parameter.
	/// </summary>
	public class DrareBexClientLogEventArgs : global::System.EventArgs {
		public DrareBexClientLogEventArgs (global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel? p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel? p0;
		public global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel? P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java-visible name of the managed listener, so Java code can hold this object as a
	/// DrareBexClientLogListener.
	/// </summary>
	[Register ("mono/com/drarebex/client/DrareBexClientLogListenerImplementor")]
	internal sealed class IDrareBexClientLogListenerImplementor : global::Java.Lang.Object, IDrareBexClientLogListener {

		/// <summary>
		/// Passed to Handler as the event sender instead of this implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java object and the base adopts the local reference.
		/// FinishCreateInstance then runs the no-argument Java constructor once this peer is bound.
		/// </summary>
		public IDrareBexClientLogListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/drarebex/client/DrareBexClientLogListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}


		/// <summary>
		/// A single field, because the interface has one callback; __IsEmpty checks only this
		/// field.
		/// </summary>
		public global::System.EventHandler<global::Com.Drarebex.Client.DrareBexClientLogEventArgs>? Handler;

		public void OnLogUpdated (global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel? p0, string p1)
		{
			// The local copy protects against the handler being cleared between the check and the
			// call; with no handler the log line is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Drarebex.Client.DrareBexClientLogEventArgs (p0, p1));
		}

		/// <summary>
		/// True when nothing is subscribed to Handler.
		/// </summary>
		internal static bool __IsEmpty (IDrareBexClientLogListenerImplementor value)
		{
			return value.Handler is null;
		}
	}
}
