/*
 * Exposes two Java classes to C# by forwarding every member across JNI: a View subclass that takes
 * a float progress and an int colour, and a mostly static monitor API. Each type keeps a static
 * JniPeerMembers table for its Java class, and each call looks its method up by a "name.signature"
 * id string. Public constructors create the Java object in two steps and bind its handle in
 * between. Arguments are packed into stack-allocated JniArgumentValue arrays. Strings become JNI
 * local references that are deleted after the call, and GC.KeepAlive holds managed arguments until
 * the Java call returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elbelio.Cyfsecurity {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CircleProgressBar']"
	[global::Android.Runtime.Register ("com/elbelio/cyfsecurity/CircleProgressBar", DoNotGenerateAcw=true)]
	public unsafe class CircleProgressBar : global::Android.Views.View {
		/// <summary>
		/// Per-class cache of JNI class and method lookups for CircleProgressBar, shared by all
		/// instances and static members; the class path must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elbelio/cyfsecurity/CircleProgressBar", typeof (CircleProgressBar));

		/// <summary>
		/// Raw JNI class handle, the same reference that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table instead of
		/// View's, so method ids resolve against CircleProgressBar.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether the wrapper
		/// takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected CircleProgressBar (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CircleProgressBar']/constructor[@name='CircleProgressBar' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public CircleProgressBar (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this managed instance,
			// so creating a second Java object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Null context or attrs become IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Passing this.GetType() lets a managed subclass get its own Java type. The handle
				// is set before FinishCreateInstance so that callbacks raised by the Java
				// constructor can map back to this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Keeps both wrappers alive until the Java constructor has finished using their
				// handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Callback delegate cached after first use. The Register attribute on SetProgress names
		/// GetSetProgress_FHandler, which lets Java calls to setProgress reach managed overrides.
		/// </summary>
		static Delegate cb_setProgress_F;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and reuses it, wrapping n_SetProgress_F with JNINativeWrapper
		/// so the runtime can bind it as the native implementation.
		/// </summary>
		static Delegate GetSetProgress_FHandler ()
		{
			if (cb_setProgress_F == null)
				cb_setProgress_F = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetProgress_F);
			return cb_setProgress_F;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this without taking
		/// ownership of the reference, then calls the virtual SetProgress so a subclass override
		/// runs.
		/// </summary>
		static void n_SetProgress_F (IntPtr jnienv, IntPtr native__this, float progress)
		{
			global::Com.Elbelio.Cyfsecurity.CircleProgressBar __this = global::Java.Lang.Object.GetObject<global::Com.Elbelio.Cyfsecurity.CircleProgressBar> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetProgress (progress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CircleProgressBar']/method[@name='setProgress' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setProgress", "(F)V", "GetSetProgress_FHandler")]
		public virtual void SetProgress (float progress)
		{
			// Lookup key made of the Java name and JNI signature; "(F)V" is one float argument
			// with a void return.
			const string __id = "setProgress.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (progress);
			// The float reaches Java unchanged. Nothing here clamps or validates it, so any range
			// rules are whatever the Java method applies.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setProgressBarColor callbacks, built on demand by
		/// GetSetProgressBarColor_IHandler in the same way as the progress callback.
		/// </summary>
		static Delegate cb_setProgressBarColor_I;
#pragma warning disable 0169
		static Delegate GetSetProgressBarColor_IHandler ()
		{
			if (cb_setProgressBarColor_I == null)
				cb_setProgressBarColor_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetProgressBarColor_I);
			return cb_setProgressBarColor_I;
		}

		/// <summary>
		/// Java-to-managed bridge for the colour setter. It resolves the wrapper without owning the
		/// reference and dispatches to the virtual SetProgressBarColor.
		/// </summary>
		static void n_SetProgressBarColor_I (IntPtr jnienv, IntPtr native__this, int progressBarColor)
		{
			global::Com.Elbelio.Cyfsecurity.CircleProgressBar __this = global::Java.Lang.Object.GetObject<global::Com.Elbelio.Cyfsecurity.CircleProgressBar> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetProgressBarColor (progressBarColor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CircleProgressBar']/method[@name='setProgressBarColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setProgressBarColor", "(I)V", "GetSetProgressBarColor_IHandler")]
		public virtual void SetProgressBarColor (int progressBarColor)
		{
			// "(I)V" is one Java int with a void return. The C# int is passed bit for bit with no
			// conversion.
			const string __id = "setProgressBarColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (progressBarColor);
			// Calls the Java method on this object's handle; the colour value is not checked here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']"
	[global::Android.Runtime.Register ("com/elbelio/cyfsecurity/CYFMonitor", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public unsafe class CYFMonitor : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/field[@name='ERROR']"
		[Register ("ERROR")]
		public const int Error = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/field[@name='INFO']"
		[Register ("INFO")]
		public const int Info = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/field[@name='NONE']"
		[Register ("NONE")]
		public const int None = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/field[@name='WARN']"
		[Register ("WARN")]
		public const int Warn = (int) 5;

		/// <summary>
		/// Member cache for CYFMonitor. Almost every member below is static and resolves through
		/// _members.StaticMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elbelio/cyfsecurity/CYFMonitor", typeof (CYFMonitor));

		/// <summary>
		/// Raw JNI class handle, matching ThresholdClass.
		/// </summary>
		static internal IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes inherited Java.Lang.Object operations use CYFMonitor's member table.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type the base binding compares against when dispatching calls
		/// on this peer.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java CYFMonitor; transfer decides who owns the incoming reference.
		/// </summary>
		protected CYFMonitor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/constructor[@name='CYFMonitor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CYFMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The "()V" constructor takes no arguments, so null is passed instead of an argument
			// array. SetHandle runs between the start and finish steps, as in CircleProgressBar.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='A' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()V", "")]
		public static void A ()
		{
			// Forwards to the Java static method a with no arguments. The empty finally has
			// nothing to release because nothing was allocated.
			const string __id = "a.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='A' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("a", "(Landroid/app/Activity;)V", "")]
		public static void A (global::Android.App.Activity p0)
		{
			// Forwards to the Java static a taking an Activity; a null p0 is passed to Java as
			// null.
			const string __id = "a.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the Activity wrapper alive while Java may still read its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Each read or write crosses JNI to isActivityVisible or setActivityVisible. Nothing is
		/// cached on the managed side, so the value is always the Java class's current state.
		/// </summary>
		public static bool ActivityVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='isActivityVisible' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isActivityVisible", "()Z", "")]
			get {
				const string __id = "isActivityVisible.()Z";
				try {
					// Returns the Java boolean directly as a C# bool.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='setActivityVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setActivityVisible", "(Z)V", "")]
			set {
				const string __id = "setActivityVisible.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is marshalled as a JNI boolean argument.
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='collectTestData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("collectTestData", "()Ljava/util/HashMap;", "")]
		public static global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> CollectTestData ()
		{
			// Calls the Java method that returns a HashMap and wraps the result in a
			// JavaDictionary.
			const string __id = "collectTestData.()Ljava/util/HashMap;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to the wrapper. Keys stay
				// Java Integer objects, so callers must look entries up with Integer keys rather
				// than C# int.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='getSensorData' and count(parameter)=0]"
		public static string SensorData {
			[global::Android.Runtime.Register ("getSensorData", "()Ljava/lang/String;", "")]
			get {
				// The getter reads a fresh string from Java on every access.
				const string __id = "getSensorData.()Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the Java string to a C# string; TransferLocalRef lets the
					// conversion release the local reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/app/Application;)V", "")]
		public static void Initialize (global::Android.App.Application app)
		{
			// One-argument overload; a null app reaches Java as null.
			const string __id = "initialize.(Landroid/app/Application;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps app alive until the Java call returns.
				global::System.GC.KeepAlive (app);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/app/Application;Ljava/lang/String;)V", "")]
		public static void Initialize (global::Android.App.Application app, string baseUrl)
		{
			// Two-argument overload that also passes baseUrl.
			const string __id = "initialize.(Landroid/app/Application;Ljava/lang/String;)V";
			// Creates a JNI local reference for baseUrl before the try block. The finally deletes
			// it even if the Java call throws, so repeated calls do not use up local reference
			// slots.
			IntPtr native_baseUrl = global::Android.Runtime.JNIEnv.NewString (baseUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				__args [1] = new JniArgumentValue (native_baseUrl);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The string reference is deleted before app is released; both run whether or not
				// the call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_baseUrl);
				global::System.GC.KeepAlive (app);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='setAccessSensorDataFromBackground' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setAccessSensorDataFromBackground", "(Z)V", "")]
		public static void SetAccessSensorDataFromBackground (bool accessSensorDataFromBackground)
		{
			// Passes the flag to the Java setter unchanged.
			const string __id = "setAccessSensorDataFromBackground.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (accessSensorDataFromBackground);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='setApiKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setApiKey", "(Ljava/lang/String;)V", "")]
		public static void SetApiKey (string apiKey)
		{
			const string __id = "setApiKey.(Ljava/lang/String;)V";
			// Same local-reference pattern as Initialize: the Java copy of apiKey is created,
			// passed, and deleted in finally.
			IntPtr native_apiKey = global::Android.Runtime.JNIEnv.NewString (apiKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiKey);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLogLevel", "(I)V", "")]
		public static void SetLogLevel (int logLevel)
		{
			// Any int is passed through unchecked. The Error, Info, Warn and None constants above
			// mirror the Java class's static fields; as C# consts, they are compiled into calling
			// code.
			const string __id = "setLogLevel.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logLevel);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='startCollectingSensorData' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("startCollectingSensorData", "(Landroid/app/Activity;)V", "")]
		public static void StartCollectingSensorData (global::Android.App.Activity activity)
		{
			// A null activity is sent to Java as null.
			const string __id = "startCollectingSensorData.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the activity wrapper alive for the duration of the Java call.
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elbelio.cyfsecurity']/class[@name='CYFMonitor']/method[@name='stopCollectingSensorData' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("stopCollectingSensorData", "()V", "")]
		public static void StopCollectingSensorData ()
		{
			// Takes no arguments, so null replaces the argument array.
			const string __id = "stopCollectingSensorData.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}
	}
}
