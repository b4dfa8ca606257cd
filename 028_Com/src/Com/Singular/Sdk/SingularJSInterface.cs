/*
 * Wraps a Java object, built from an Android Context, whose methods take event names, JSON text,
 * revenue amounts, a custom user ID and a web view ID and pass them to the Java side. Each Java
 * method has three managed parts. A public virtual method converts the arguments and calls Java by
 * signature. A static n_ method is what Java calls when a managed subclass overrides the method. A
 * Get…Handler method builds and caches the delegate for that n_ method. String arguments become
 * JNI local references, which each method deletes before it returns.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;


namespace Com.Singular.Sdk {
	[Register ("com/singular/sdk/SingularJSInterface", DoNotGenerateAcw = true)]
	public class SingularJSInterface : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/SingularJSInterface", typeof (SingularJSInterface));

		/// <summary>
		/// Each field caches the delegate for one overridable Java method; it starts null and is
		/// filled the first time its Get…Handler runs.
		/// </summary>
		static Delegate? cb_event_Ljava_lang_String_;
		static Delegate? cb_event_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_revenue_Ljava_lang_String_D;
		static Delegate? cb_setCustomUserId_Ljava_lang_String_;
		static Delegate? cb_setWebViewId_I;
		static Delegate? cb_unsetCustomUserId;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Lets a call made on a managed subclass reach the Java implementation directly
			// instead of running the override again.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SingularJSInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SingularJSInterface (global::Android.Content.Context? c) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero means the Java peer already exists and only the managed side is being
			// attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Context reaches the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				// GetType() lets a managed subclass get its own Java class. SetHandle turns the
				// local reference into a lasting one, and FinishCreateInstance completes the
				// constructor call with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the Context wrapper, and so its handle, alive until the Java constructor
				// has run.
				GC.KeepAlive (c);
			}
		}

		static Delegate GetEvent_Ljava_lang_String_Handler ()
		{
			// Both event overloads share the Java name event, so their handlers are told apart
			// only by signature: this one returns boolean, the other returns void.
			if (cb_event_Ljava_lang_String_ == null)
				cb_event_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Event_Ljava_lang_String_);
			return cb_event_Ljava_lang_String_;
		}

		static bool n_Event_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = Java.Lang.Object.GetObject<SingularJSInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking over the caller's
			// reference.
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The override's result goes back to Java as the boolean result of event.
			bool __ret = __this.Event (name);
			return __ret;
		}

		[Register ("event", "(Ljava/lang/String;)Z", "GetEvent_Ljava_lang_String_Handler")]
		public virtual unsafe bool Event (string? name)
		{
			// This makes a JNI local reference, which the finally block frees. Without that,
			// repeated calls on a thread that never returns to Java could fill the local reference
			// table.
			var native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("event.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate GetEvent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_event_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_event_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Event_Ljava_lang_String_Ljava_lang_String_);
			return cb_event_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_Event_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_JSONString)
		{
			var __this = Java.Lang.Object.GetObject<SingularJSInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var JSONString = JNIEnv.GetString (native_JSONString, JniHandleOwnership.DoNotTransfer);
			__this.Event (name, JSONString);
		}

		[Register ("event", "(Ljava/lang/String;Ljava/lang/String;)V", "GetEvent_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Event (string? name, string? JSONString)
		{
			var native_name = JNIEnv.NewString (name);
			var native_JSONString = JNIEnv.NewString (JSONString);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_JSONString);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("event.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both local references are deleted even if the Java call threw.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_JSONString);
			}
		}

		static Delegate GetRevenue_Ljava_lang_String_DHandler ()
		{
			if (cb_revenue_Ljava_lang_String_D == null)
				cb_revenue_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_V) n_Revenue_Ljava_lang_String_D);
			return cb_revenue_Ljava_lang_String_D;
		}

		/// <summary>
		/// The amount arrives as a plain double, so only the currency string needs converting.
		/// </summary>
		static void n_Revenue_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_currency, double amount)
		{
			var __this = Java.Lang.Object.GetObject<SingularJSInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var currency = JNIEnv.GetString (native_currency, JniHandleOwnership.DoNotTransfer);
			__this.Revenue (currency, amount);
		}

		[Register ("revenue", "(Ljava/lang/String;D)V", "GetRevenue_Ljava_lang_String_DHandler")]
		public virtual unsafe void Revenue (string? currency, double amount)
		{
			var native_currency = JNIEnv.NewString (currency);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_currency);
				// A double is passed by value, so there is nothing to clean up for it.
				__args [1] = new JniArgumentValue (amount);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("revenue.(Ljava/lang/String;D)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_currency);
			}
		}

		static Delegate GetSetCustomUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomUserId_Ljava_lang_String_ == null)
				cb_setCustomUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomUserId_Ljava_lang_String_);
			return cb_setCustomUserId_Ljava_lang_String_;
		}

		static void n_SetCustomUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customUserId)
		{
			var __this = Java.Lang.Object.GetObject<SingularJSInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var customUserId = JNIEnv.GetString (native_customUserId, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomUserId (customUserId);
		}

		[Register ("setCustomUserId", "(Ljava/lang/String;)V", "GetSetCustomUserId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCustomUserId (string? customUserId)
		{
			var native_customUserId = JNIEnv.NewString (customUserId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_customUserId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCustomUserId.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_customUserId);
			}
		}

		static Delegate GetSetWebViewId_IHandler ()
		{
			if (cb_setWebViewId_I == null)
				cb_setWebViewId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWebViewId_I);
			return cb_setWebViewId_I;
		}

		static void n_SetWebViewId_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			var __this = Java.Lang.Object.GetObject<SingularJSInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWebViewId (id);
		}

		[Register ("setWebViewId", "(I)V", "GetSetWebViewId_IHandler")]
		public virtual unsafe void SetWebViewId (int id)
		{
			// The int is passed by value, so no local reference is made and no try/finally is
			// needed.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setWebViewId.(I)V", this, __args);
		}

		static Delegate GetUnsetCustomUserIdHandler ()
		{
			if (cb_unsetCustomUserId == null)
				cb_unsetCustomUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnsetCustomUserId);
			return cb_unsetCustomUserId;
		}

		/// <summary>
		/// Apart from the JNI environment, this has no argument but the receiver, so the only
		/// handle to wrap is native__this.
		/// </summary>
		static void n_UnsetCustomUserId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<SingularJSInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnsetCustomUserId ();
		}

		[Register ("unsetCustomUserId", "()V", "GetUnsetCustomUserIdHandler")]
		public virtual unsafe void UnsetCustomUserId ()
		{
			// The argument array is null because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unsetCustomUserId.()V", this, null);
		}

	}
}
