/*
 * Binds one Java interface and one Java class to managed code through JNI.
 * IOnBluetoothDisableInvoker wraps a Java object that implements the interface. Its instance
 * BuildConfig method marshals managed arguments into JNI values and calls the Java method. The
 * static n_ callback goes the other way: it turns JNI handles into managed values and dispatches
 * to whatever managed object implements the interface. IsInitialStickyBroadcast exposes one static
 * Java method, getCode, and copies its array arguments back after the call so they work as in/out
 * buffers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Drarebex.Internal {

	/// <java-name>
	/// com/drarebex/internal/onBluetoothDisable
	/// </java-name>
	[global::Android.Runtime.Register ("com/drarebex/internal/onBluetoothDisable", DoNotGenerateAcw=true)]
	internal class IOnBluetoothDisableInvoker : global::Java.Lang.Object, global::Com.Drarebex.Internal.IOnBluetoothDisable {

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped instance. It is set in the
		/// constructor, used for method-ID lookups and ThresholdClass, and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class registered under the interface's Java name. Validate checks against it, unlike
		/// class_ref, which is the wrapped object's own class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a JNI handle. The transfer argument decides whether the
		/// peer takes ownership of that reference.
		/// </summary>
		public static global::Com.Drarebex.Internal.IOnBluetoothDisable GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Drarebex.Internal.IOnBluetoothDisable> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object is not an instance of the
		/// interface throws InvalidCastException before any peer is built. The message names the
		/// object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.drarebex.internal.onBluetoothDisable"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once. Zeroing it afterwards makes a repeated
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnBluetoothDisableInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame.
			// It is promoted to a global reference so later calls can use it, and the local one is
			// freed right away.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Marshal delegate shared by all instances. It is created lazily on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_BuildConfig_Ljava_io_InputStream_Lcom_drarebex_client_Error_Ljava_lang_String_Lcom_drarebex_client_getMessage_;
		/// <summary>
		/// Per-instance method ID, resolved lazily in BuildConfig. IntPtr.Zero means it has not
		/// been looked up yet.
		/// </summary>
		IntPtr id_BuildConfig_Ljava_io_InputStream_Lcom_drarebex_client_Error_Ljava_lang_String_Lcom_drarebex_client_getMessage_;
		static Delegate GetBuildConfig_Ljava_io_InputStream_Lcom_drarebex_client_Error_Ljava_lang_String_Lcom_drarebex_client_getMessage_Handler ()
		{
			if (cb_BuildConfig_Ljava_io_InputStream_Lcom_drarebex_client_Error_Ljava_lang_String_Lcom_drarebex_client_getMessage_ == null)
				cb_BuildConfig_Ljava_io_InputStream_Lcom_drarebex_client_Error_Ljava_lang_String_Lcom_drarebex_client_getMessage_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_BuildConfig_Ljava_io_InputStream_Lcom_drarebex_client_Error_Ljava_lang_String_Lcom_drarebex_client_getMessage_);
			return cb_BuildConfig_Ljava_io_InputStream_Lcom_drarebex_client_Error_Ljava_lang_String_Lcom_drarebex_client_getMessage_;
		}

		/// <summary>
		/// Entry point when Java calls BuildConfig on a managed implementation. Every handle is
		/// read with DoNotTransfer, so Java keeps ownership of its arguments. The managed result
		/// goes back as a new local reference.
		/// </summary>
		static IntPtr n_BuildConfig_Ljava_io_InputStream_Lcom_drarebex_client_Error_Ljava_lang_String_Lcom_drarebex_client_getMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Drarebex.Internal.IOnBluetoothDisable __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.IOnBluetoothDisable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Drarebex.Client.Error? p1 = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.Error> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Drarebex.Client.GetMessage? p3 = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Client.GetMessage> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.BuildConfig (p0, p1, p2, p3);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Managed-to-Java direction: forwards the call to the wrapped Java object and wraps the
		/// returned object.
		/// </summary>
		public unsafe global::Java.Lang.Object? BuildConfig (global::System.IO.Stream? p0, global::Com.Drarebex.Client.Error? p1, string? p2, global::Com.Drarebex.Client.GetMessage? p3)
		{
			// The JNI signature string must match the Java method's parameter and return types
			// exactly, or the lookup fails.
			if (id_BuildConfig_Ljava_io_InputStream_Lcom_drarebex_client_Error_Ljava_lang_String_Lcom_drarebex_client_getMessage_ == IntPtr.Zero)
				id_BuildConfig_Ljava_io_InputStream_Lcom_drarebex_client_Error_Ljava_lang_String_Lcom_drarebex_client_getMessage_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "BuildConfig", "(Ljava/io/InputStream;Lcom/drarebex/client/Error;Ljava/lang/String;Lcom/drarebex/client/getMessage;)Ljava/lang/Object;");
			IntPtr native_p0;
			IntPtr native_p2;
			// The stream and the string are turned into fresh local references that this method
			// owns and deletes after the call. p1 and p3 are existing peers, so their handles are
			// passed directly, with null sent as IntPtr.Zero.
			native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			__args [1] = new global::Android.Runtime.JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new global::Android.Runtime.JValue (native_p2);
			__args [3] = new global::Android.Runtime.JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// TransferLocalRef hands the returned local reference to the managed wrapper, which
			// then becomes responsible for it.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_BuildConfig_Ljava_io_InputStream_Lcom_drarebex_client_Error_Ljava_lang_String_Lcom_drarebex_client_getMessage_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/drarebex/internal/onBluetoothDisable", typeof (IOnBluetoothDisableInvoker));
	}

	/// <java-name>
	/// com/drarebex/internal/isInitialStickyBroadcast
	/// </java-name>
	[global::Android.Runtime.Register ("com/drarebex/internal/isInitialStickyBroadcast", DoNotGenerateAcw=true)]
	public sealed class IsInitialStickyBroadcast : global::Java.Lang.Object {
		/// <summary>
		/// Static here because the class has no per-instance class reference. Every instance shares
		/// the one registered type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code cannot create new Java objects of this type; it can only wrap
		/// existing handles.
		/// </summary>
		internal IsInitialStickyBroadcast (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/drarebex/internal/isInitialStickyBroadcast", typeof (IsInitialStickyBroadcast));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='isInitialStickyBroadcast']/method[@name='getCode' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int[]'] and parameter[6][@type='int[][]'] and parameter[7][@type='int[]']]"
		[global::Android.Runtime.Register ("getCode", "(IIZI[I[[I[I)V", "")]
		public static unsafe void GetCode (int p0, int p1, bool p2, int p3, int[]? p4, int[][]? p5, int[]? p6)
		{
			// Each managed array is copied into a new Java array. The jagged p5 becomes a Java
			// array of int arrays.
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewArray (p5);
			IntPtr native_p6 = global::Android.Runtime.JNIEnv.NewArray (p6);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				// The method is found by the name-plus-signature key, which encodes three ints, a
				// boolean, an int, an int array, a two-dimensional int array and another int
				// array, with a void return.
				_members.StaticMethods.InvokeVoidMethod ("getCode.(IIZI[I[[I[I)V", __args);
			} finally {
				// Copies Java-side changes back into the managed arrays, then frees the local
				// references. For example, if getCode sets element 0 of the Java copy of p4 to 5,
				// p4[0] reads 5 after the call. Null arrays are skipped.
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
				if (p5 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p5, p5);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				}
				if (p6 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p6, p6);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
				}
				// Keeps the managed arrays reachable until the copy-back has finished.
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
			}
		}
	}

}
