/*
 * Wraps a Java class as an abstract managed peer, so managed code can call its Java methods
 * through JNI and Java can call back into managed overrides. Outgoing calls all go through the
 * shared _members table: virtual calls dispatch on the Java object's class, while nonvirtual calls
 * run this class's own Java implementation. Each overridable method has a static Get…Handler that
 * builds a marshalling delegate once and caches it in a static field. The matching n_ method
 * receives Java's call, finds the managed peer for the JNI handle and calls the managed method.
 * Array arguments are copied into a Java array before a call and copied back afterwards, so writes
 * made on the other side show up in the caller's array.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Drarebex.Internal {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']"
    [global::Android.Runtime.Register("com/drarebex/internal/onGeolocationCancellationFinished", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"Params","Progress","Result"})]
    public abstract class OnGeolocationCancellationFinished : global::Java.Lang.Object {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']/method[@name='values' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
        [Register ("values", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetValues_arrayLjava_lang_Object_Handler")]
        public abstract unsafe global::Java.Lang.Object? Values (params global::Java.Lang.Object?[]? p0);

        // Cached callback delegates, one per overridable method; each stays null until its
        // Get…Handler first runs, and that same delegate is returned on later requests.
        static Delegate? cb_BuildConfig_Ljava_lang_Object_;
        static Delegate? cb_getCode_Z;
        static Delegate? cb_valueOf;
        static Delegate? cb_values;
        static Delegate? cb_values_arrayLjava_lang_Object_;
        static Delegate? cb_values_Ljava_lang_Object_;
#pragma warning disable 1591

        // Resolves the Java class by its JNI name and holds the method and field lookups that
        // every call in this class uses; class_ref, ThresholdClass and JniPeerMembers all read
        // from it.
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/drarebex/internal/onGeolocationCancellationFinished", typeof (OnGeolocationCancellationFinished));

        // Wraps an existing Java object handle without creating a new Java object; transfer tells
        // the base class whether this peer takes ownership of the reference.
        protected OnGeolocationCancellationFinished (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // This method does not override a base class method as it is a constructor.
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']/constructor[@name='onGeolocationCancellationFinished' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe OnGeolocationCancellationFinished () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this peer, so creating
            // another would leave two Java objects for one managed instance.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The three creation steps must run in this order: StartCreateInstance creates the
            // Java object for this instance's runtime type, SetHandle binds it and takes over the
            // local reference, and FinishCreateInstance completes the ()V construction.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
		// Hides the inherited class_ref and returns the JNI class handle that _members resolved
		// for this Java class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returning this class's _members makes the base Java.Lang.Object look up methods and
		// fields on this Java class rather than on java.lang.Object.
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Reports the Java class handle tied to this managed type; the base class reads it
		// together with ThresholdType.
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']/method[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register ("BuildConfig", "()Z", "")]
		public unsafe bool BuildConfig ()
		{
			// Nonvirtual with an empty callback connector, so the Java method of this class runs
			// even when a subclass exists, and managed code cannot override this overload.
			const string __id = "BuildConfig.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']/method[@name='BuildConfig' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("BuildConfig", "(Ljava/util/concurrent/Executor;[Ljava/lang/Object;)V", "")]
		public unsafe void BuildConfig (global::Java.Util.Concurrent.IExecutor? p0, params global::Java.Lang.Object?[]? p1)
		{
			// p1 is copied into a new Java Object[] because JNI can pass only Java references, not
			// a managed array.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray(p1);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null executor is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				const string __id = "BuildConfig.(Ljava/util/concurrent/Executor;[Ljava/lang/Object;)V";
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only a non-null p1 has contents to copy back: elements the Java side wrote into
				// the array are copied into p1, and then the array's local reference is released.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray(native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
				}
				// KeepAlive holds both managed wrappers until the Java call returns, so the
				// garbage collector cannot collect them and release their handles while Java is
				// still using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Supplies the callback for BuildConfig(Object); the delegate wrapping
		// n_BuildConfig_Ljava_lang_Object_ is built on the first request and reused afterwards.
		static Delegate GetBuildConfig_Ljava_lang_Object_Handler ()
		{
			if (cb_BuildConfig_Ljava_lang_Object_ == null)
				cb_BuildConfig_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BuildConfig_Ljava_lang_Object_);
			return cb_BuildConfig_Ljava_lang_Object_;
		}

		// Java calls this when its BuildConfig(Object) runs on a managed subclass. Both handles
		// are wrapped with DoNotTransfer because Java still owns them, and the call goes to the
		// virtual managed method, so an override runs.
		static void n_BuildConfig_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.OnGeolocationCancellationFinished> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BuildConfig (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']/method[@name='BuildConfig' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("BuildConfig", "(Ljava/lang/Object;)V", "GetBuildConfig_Ljava_lang_Object_Handler")]
		public virtual unsafe void BuildConfig (global::Java.Lang.Object? p0)
		{
			const string __id = "BuildConfig.(Ljava/lang/Object;)V";
			// ToLocalJniHandle creates a new local reference, zero for a null p0, and the finally
			// block deletes it, so repeated calls do not fill the JNI local reference table.
			var native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual dispatch, so an override in the Java object's class is the code that
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']/method[@name='CancelReason' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("CancelReason", "([Ljava/lang/Object;)V", "")]
		public unsafe void CancelReason (params global::Java.Lang.Object?[]? p0)
		{
			// Same array round trip as BuildConfig(Executor, Object…): p0 is copied in, the
			// nonvirtual Java method runs, and its writes to the array are copied back into p0.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "CancelReason.([Ljava/lang/Object;)V";
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']/method[@name='getCode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getCode", "(Z)Z", "GetGetCode_ZHandler")]
		public virtual unsafe bool GetCode (bool p0)
		{
			// The bool goes to Java as a JNI boolean and the result comes straight back; no
			// references are created, so there is nothing to release.
			const string __id = "getCode.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate GetGetCode_ZHandler ()
		{
			if (cb_getCode_Z == null)
				cb_getCode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_GetCode_Z);
			return cb_getCode_Z;
		}

		// Java's getCode on a managed subclass arrives here, and the result of the managed
		// GetCode, or of an override of it, is returned to Java unchanged.
		static bool n_GetCode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.OnGeolocationCancellationFinished> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.GetCode (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']/method[@name='valueOf' and count(parameter)=0]"
		[global::Android.Runtime.Register ("valueOf", "()V", "GetValueOfHandler")]
		public virtual unsafe void ValueOf ()
		{
			// Virtual call with no arguments; n_ValueOf is the reverse path that Java uses to
			// reach a managed override.
			const string __id = "valueOf.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetValueOfHandler ()
		{
			if (cb_valueOf == null)
				cb_valueOf = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ValueOf);
			return cb_valueOf;
		}

		static void n_ValueOf (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.OnGeolocationCancellationFinished> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ValueOf ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()V", "GetValuesHandler")]
		public virtual unsafe void Values ()
		{
			// Virtual call with no arguments; n_Values is the reverse path that Java uses to reach
			// a managed override.
			const string __id = "values.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetValuesHandler ()
		{
			if (cb_values == null)
				cb_values = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Values);
			return cb_values;
		}

		static void n_Values (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.OnGeolocationCancellationFinished> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Values ();
		}

		// Handler for the abstract Values(Object…) declared at the top of the class; the callback
		// calls that method directly, so every concrete subclass has to implement it.
		static Delegate GetValues_arrayLjava_lang_Object_Handler ()
		{
			if (cb_values_arrayLjava_lang_Object_ == null)
				cb_values_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Values_arrayLjava_lang_Object_);
			return cb_values_arrayLjava_lang_Object_;
		}

		// Turns the incoming Java array into a managed array, runs the managed Values and returns
		// a new local reference to its result for Java. Elements that managed code changed are
		// then copied back into the Java array. A null Java array arrives as a null p0 and skips
		// the copy.
		static IntPtr n_Values_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.OnGeolocationCancellationFinished> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (global::Java.Lang.Object?[]?)JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			var __result = __this.Values (p0);
			var __rsval = JNIEnv.ToLocalJniHandle (__result);
			if (p0 != null) {
				JNIEnv.CopyArray (p0, native_p0);
			}
			return __rsval;
		}

		static Delegate GetValues_Ljava_lang_Object_Handler ()
		{
			if (cb_values_Ljava_lang_Object_ == null)
				cb_values_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Values_Ljava_lang_Object_);
			return cb_values_Ljava_lang_Object_;
		}

		// Reverse path for Values(Object): the argument handle is wrapped without taking
		// ownership, and the virtual managed method is called.
		static void n_Values_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.OnGeolocationCancellationFinished> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Values (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']/method[@name='values' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("values", "(Ljava/lang/Object;)V", "GetValues_Ljava_lang_Object_Handler")]
		public virtual unsafe void Values (global::Java.Lang.Object? p0)
		{
			// Like BuildConfig(Object): a local reference for p0 is created, the Java method is
			// called virtually, and the reference is deleted in finally even if the call throws.
			const string __id = "values.(Ljava/lang/Object;)V";
			var native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning restore 1591
	}
}
