/*
 * Lets managed code call a Java class and its nested callback interface through JNI. Each static
 * member finds its Java method through the shared _members table by a name-and-signature key,
 * turns its arguments into JNI values, calls the method and turns the result back into a managed
 * value. String arguments become JNI local references, which the call frees afterwards. Object
 * arguments are kept reachable until the call returns. The nested invoker wraps a Java object that
 * implements the callback interface so managed code can call it, and it holds the static handlers
 * that carry Java calls into a managed implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Lorvetec.Botman
{
	/// <summary>
	/// Ties this managed type to the Java class by its JNI name; DoNotGenerateAcw means no Java
	/// counterpart is built for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/lorvetec/botman/CYFMonitor", DoNotGenerateAcw=true)]
	public class CYFMonitor : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']"
		internal static IntPtr class_ref {
			// Returns the handle of the Java class that _members resolves from the JNI name given
			// where _members is created.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name this exact class and managed type, so the
			// runtime can tell calls on a CYFMonitor apart from calls on a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected CYFMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/constructor[@name='CYFMonitor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CYFMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, for example when Java
			// created the object first; returning here stops a second Java instance from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() means a managed subclass gets an instance of its own Java
				// type, not of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance runs the Java constructor, so
				// that any callback during construction reaches this managed object;
				// TransferLocalRef lets the wrapper take over and manage the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/method[@name='getSensorData' and count(parameter)=0]"
		public unsafe static string SensorData {
			[global::Android.Runtime.Register ("getSensorData", "()Ljava/lang/String;", "")]
			get {
				// Static call with no arguments; the key has the form "name.(parameters)return"
				// and must match the Java method exactly, or the lookup fails when the call runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSensorData.()Ljava/lang/String;", null);
				// Turns the returned Java string into a managed string and releases the local
				// reference, because TransferLocalRef hands ownership to GetString.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/method[@name='collectTestData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("collectTestData", "()Ljava/util/HashMap;", "")]
		public unsafe static global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> CollectTestData ()
		{
			const string __id = "collectTestData.()Ljava/util/HashMap;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned HashMap handle into an IDictionary keyed by Java Integer
			// objects, not by int, and takes over the local reference.
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/method[@name='configureChallengeAction' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("configureChallengeAction", "(Landroid/app/Application;Ljava/lang/String;)V", "")]
		public unsafe static void ConfigureChallengeAction (global::Android.App.Application app, string baseUrl)
		{
			// Made before the try block, so that finally can always release this local reference
			// once the Java call is done.
			IntPtr native_baseUrl = JNIEnv.NewString (baseUrl);
			const string __id = "configureChallengeAction.(Landroid/app/Application;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null app is passed to Java as a null reference instead of raising an exception
				// here.
				__args [0] = new JniArgumentValue (app == null ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				__args [1] = new JniArgumentValue (native_baseUrl);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_baseUrl);
				// Keeps the managed wrapper reachable until the call has returned, so its handle
				// cannot be freed while Java is still using it.
				GC.KeepAlive (app);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/app/Application;)V", "")]
		public unsafe static void Initialize (global::Android.App.Application app)
		{
			const string __id = "initialize.(Landroid/app/Application;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (app == null ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (app);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/app/Application;Ljava/lang/String;)V", "")]
		public unsafe static void Initialize (global::Android.App.Application app, string baseUrl)
		{
			// Same as the one-argument Initialize, but it also passes baseUrl as a Java string,
			// which is released after the call.
			IntPtr native_baseUrl = JNIEnv.NewString (baseUrl);
			const string __id = "initialize.(Landroid/app/Application;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (app == null ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				__args [1] = new JniArgumentValue (native_baseUrl);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_baseUrl);
				GC.KeepAlive (app);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLogLevel", "(I)V", "")]
		public unsafe static void SetLogLevel (int logLevel)
		{
			const string __id = "setLogLevel.(I)V";
			// No try/finally here, because an int needs no JNI reference and nothing has to be
			// released or kept alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (logLevel);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/method[@name='showChallengeAction' and count(parameter)=6 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='com.lorvetec.botman.CYFMonitor.ChallengeActionCallback']]"
		[global::Android.Runtime.Register ("showChallengeAction", "(Landroid/app/Activity;Ljava/lang/String;IIILcom/lorvetec/botman/CYFMonitor$ChallengeActionCallback;)Z", "")]
		public unsafe static bool ShowChallengeAction (global::Android.App.Activity context, string challengeContext, int titleId, int messageId, int cancelButtonTitleId, global::Com.Lorvetec.Botman.CYFMonitor.IChallengeActionCallback challengeActionCallback)
		{
			// This overload takes ints for the title, message and cancel button text; the other
			// overload takes the texts themselves as strings.
			IntPtr native_challengeContext = JNIEnv.NewString (challengeContext);
			const string __id = "showChallengeAction.(Landroid/app/Activity;Ljava/lang/String;IIILcom/lorvetec/botman/CYFMonitor$ChallengeActionCallback;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_challengeContext);
				__args [2] = new JniArgumentValue (titleId);
				__args [3] = new JniArgumentValue (messageId);
				__args [4] = new JniArgumentValue (cancelButtonTitleId);
				// Any managed implementation of the callback interface is also a Java.Lang.Object,
				// so its handle can be passed to Java; if it is null, Java gets null.
				__args [5] = new JniArgumentValue (challengeActionCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) challengeActionCallback).Handle);
				// The Java method's boolean result comes back unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_challengeContext);
				GC.KeepAlive (context);
				GC.KeepAlive (challengeActionCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/method[@name='showChallengeAction' and count(parameter)=6 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.lorvetec.botman.CYFMonitor.ChallengeActionCallback']]"
		[global::Android.Runtime.Register ("showChallengeAction", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lorvetec/botman/CYFMonitor$ChallengeActionCallback;)Z", "")]
		public unsafe static bool ShowChallengeAction (global::Android.App.Activity context, string challengeContext, string title, string message, string cancelButtonTitle, global::Com.Lorvetec.Botman.CYFMonitor.IChallengeActionCallback challengeActionCallback)
		{
			// Makes four local references, one per string argument, and frees each of them in
			// finally.
			IntPtr native_challengeContext = JNIEnv.NewString (challengeContext);
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_cancelButtonTitle = JNIEnv.NewString (cancelButtonTitle);
			const string __id = "showChallengeAction.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/lorvetec/botman/CYFMonitor$ChallengeActionCallback;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_challengeContext);
				__args [2] = new JniArgumentValue (native_title);
				__args [3] = new JniArgumentValue (native_message);
				__args [4] = new JniArgumentValue (native_cancelButtonTitle);
				__args [5] = new JniArgumentValue (challengeActionCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) challengeActionCallback).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Releases the references one by one, then keeps context and the callback
				// reachable until the Java call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_challengeContext);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cancelButtonTitle);
				GC.KeepAlive (context);
				GC.KeepAlive (challengeActionCallback);
			}
		}

		/// <summary>
		/// The member table shared by every method and property above; it resolves the Java class
		/// by name and caches method lookups for the managed type CYFMonitor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lorvetec/botman/CYFMonitor", typeof (CYFMonitor));

		/// <summary>
		/// These four constants have the same values as the Java static fields registered under
		/// ERROR, INFO, NONE and WARN.
		/// </summary>
		[global::Android.Runtime.Register ("ERROR")]
		public const int Error = 6;

		[global::Android.Runtime.Register ("INFO")]
		public const int Info = 4;

		[global::Android.Runtime.Register ("NONE")]
		public const int None = 15;

		[global::Android.Runtime.Register ("WARN")]
		public const int Warn = 5;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/interface[@name='CYFMonitor.ChallengeActionCallback']"
		[Register ("com/lorvetec/botman/CYFMonitor$ChallengeActionCallback", "", "Com.Lorvetec.Botman.CYFMonitor/IChallengeActionCallbackInvoker")]
		public interface IChallengeActionCallback : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/interface[@name='CYFMonitor.ChallengeActionCallback']/method[@name='onChallengeActionCancel' and count(parameter)=0]"
			[Register ("onChallengeActionCancel", "()V", "GetOnChallengeActionCancelHandler:Com.Lorvetec.Botman.CYFMonitor/IChallengeActionCallbackInvoker, Xam.Plugin.Lorvetec.Botman.DK.Droid")]
			void OnChallengeActionCancel ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/interface[@name='CYFMonitor.ChallengeActionCallback']/method[@name='onChallengeActionFailure' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onChallengeActionFailure", "(Ljava/lang/String;)V", "GetOnChallengeActionFailure_Ljava_lang_String_Handler:Com.Lorvetec.Botman.CYFMonitor/IChallengeActionCallbackInvoker, Xam.Plugin.Lorvetec.Botman.DK.Droid")]
			void OnChallengeActionFailure (string p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/interface[@name='CYFMonitor.ChallengeActionCallback']/method[@name='onChallengeActionSuccess' and count(parameter)=0]"
			[Register ("onChallengeActionSuccess", "()V", "GetOnChallengeActionSuccessHandler:Com.Lorvetec.Botman.CYFMonitor/IChallengeActionCallbackInvoker, Xam.Plugin.Lorvetec.Botman.DK.Droid")]
			void OnChallengeActionSuccess ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/interface[@name='CYFMonitor.ChallengeActionCallback']"
		[Register ("com/lorvetec/botman/CYFMonitor$ChallengeActionCallback", DoNotGenerateAcw=true)]
		internal class IChallengeActionCallbackInvoker : global::Java.Lang.Object, IChallengeActionCallback {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.lorvetec.botman']/class[@name='CYFMonitor']/interface[@name='CYFMonitor.ChallengeActionCallback']"
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the runtime class of the wrapped object, held in the instance field
				// class_ref, and not the interface class from java_class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Inside this class, this instance field hides the outer static class_ref; it holds a
			/// global reference to the wrapped object's actual class, created in the constructor
			/// and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed object already tied to the handle, or a wrapper that implements
			/// IChallengeActionCallback.
			/// </summary>
			public static new IChallengeActionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IChallengeActionCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so a handle whose object does not implement
				// the interface throws InvalidCastException before any wrapper exists.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lorvetec.botman.CYFMonitor.ChallengeActionCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once; setting the field to zero afterwards
				// keeps a second Dispose from deleting it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IChallengeActionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference, which is valid only in the current JNI
				// frame; it is turned into a global reference so it lasts as long as the wrapper,
				// and then the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onChallengeActionCancel;
#pragma warning disable 0169
			/// <summary>
			/// The interface's Register attribute names this method as the handler; the delegate is
			/// built the first time and kept in a static field, so it stays reachable while Java
			/// may call it.
			/// </summary>
			static Delegate GetOnChallengeActionCancelHandler ()
			{
				if (cb_onChallengeActionCancel == null)
					cb_onChallengeActionCancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnChallengeActionCancel);
				return cb_onChallengeActionCancel;
			}

			static void n_OnChallengeActionCancel (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed object behind the Java this and calls its
				// OnChallengeActionCancel; DoNotTransfer is used because the reference still
				// belongs to the Java caller.
				global::Java.Lang.Object.GetObject<IChallengeActionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnChallengeActionCancel ();
			}
#pragma warning restore 0169

			IntPtr id_onChallengeActionCancel;
			public void OnChallengeActionCancel ()
			{
				// The method ID is looked up once per wrapper on its runtime class and then reused
				// for later calls.
				if (id_onChallengeActionCancel == IntPtr.Zero)
					id_onChallengeActionCancel = JNIEnv.GetMethodID (class_ref, "onChallengeActionCancel", "()V");
				// Calls the Java method on the wrapped object, so the object's own Java
				// implementation runs.
				JNIEnv.CallVoidMethod  (Handle, id_onChallengeActionCancel);
			}

			static Delegate cb_onChallengeActionFailure_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnChallengeActionFailure_Ljava_lang_String_Handler ()
			{
				if (cb_onChallengeActionFailure_Ljava_lang_String_ == null)
					cb_onChallengeActionFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnChallengeActionFailure_Ljava_lang_String_);
				return cb_onChallengeActionFailure_Ljava_lang_String_;
			}

			static void n_OnChallengeActionFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IChallengeActionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string argument without taking over its reference, which still
				// belongs to the caller.
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnChallengeActionFailure (p0);
			}
#pragma warning restore 0169

			IntPtr id_onChallengeActionFailure_Ljava_lang_String_;
			public unsafe void OnChallengeActionFailure (string p0)
			{
				if (id_onChallengeActionFailure_Ljava_lang_String_ == IntPtr.Zero)
					id_onChallengeActionFailure_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onChallengeActionFailure", "(Ljava/lang/String;)V");
				// Makes a local reference to the managed string for the call; it is deleted right
				// after the call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onChallengeActionFailure_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onChallengeActionSuccess;
#pragma warning disable 0169
			static Delegate GetOnChallengeActionSuccessHandler ()
			{
				if (cb_onChallengeActionSuccess == null)
					cb_onChallengeActionSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnChallengeActionSuccess);
				return cb_onChallengeActionSuccess;
			}

			static void n_OnChallengeActionSuccess (IntPtr jnienv, IntPtr native__this)
			{
				// Same path as the cancel handler: it finds the managed implementation for the
				// Java this and calls its success method.
				global::Java.Lang.Object.GetObject<IChallengeActionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnChallengeActionSuccess ();
			}
#pragma warning restore 0169

			IntPtr id_onChallengeActionSuccess;
			public void OnChallengeActionSuccess ()
			{
				if (id_onChallengeActionSuccess == IntPtr.Zero)
					id_onChallengeActionSuccess = JNIEnv.GetMethodID (class_ref, "onChallengeActionSuccess", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onChallengeActionSuccess);
			}

			/// <summary>
			/// Member table for the callback interface, keyed by its JNI name; java_class_ref and
			/// Validate use it to check handles.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/lorvetec/botman/CYFMonitor$ChallengeActionCallback", typeof (IChallengeActionCallbackInvoker));
		}

	}
}
