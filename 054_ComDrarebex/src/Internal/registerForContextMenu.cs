/*
 * Binds the abstract Java class registerForContextMenu so .NET code can call it and subclass it.
 * Calls from .NET reach Java through _members by name-plus-signature ids; calls from Java into an
 * overridden member come back through a static n_* callback, which the handler method named in
 * each Register attribute builds once and caches in a cb_* field. Each callback finds the managed
 * peer for the Java this, converts the arguments, calls the virtual member and converts any result
 * back. RegisterForContextMenuInvoker supplies a concrete type for wrapping Java instances,
 * answering the abstract Code getter with an abstract JNI call. The nested CancelReason binds an
 * inner class whose constructor takes an enclosing instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Drarebex.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu']"
	[global::Android.Runtime.Register ("com/drarebex/internal/registerForContextMenu", DoNotGenerateAcw=true)]
	public abstract class RegisterForContextMenu
		: global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu']/field[@name='fromCode']"
		[Register ("fromCode")]
		public static int FromCode {
			get {
				const string __id = "fromCode.I";
			
				// Read-only static int of the Java class, fetched on every access.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu']/method[@name='getCode' and count(parameter)=0]"
		[Register ("getCode", "()I", "GetGetCodeHandler")]
		protected abstract int Code {
			// Maps to Java getCode()I; a subclass must supply it, and Java calls to getCode reach
			// that override through n_GetCode.
			get;
		}
	
		/// <summary>
		/// Handle of the Java class resolved by _members.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		/// <summary>
		/// Binds the Java class name to this type for all id lookups in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/drarebex/internal/registerForContextMenu", typeof (RegisterForContextMenu));
	
		/// <summary>
		/// Wraps an existing Java object; subclasses pass the handle and ownership through.
		/// </summary>
		protected RegisterForContextMenu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu']/constructor[@name='registerForContextMenu' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RegisterForContextMenu () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" selects the Java no-argument constructor.
			const string __id = "()V";
			// A nonzero handle means a Java object is already attached to this peer, so returning
			// here keeps a second Java object from being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
		
			// Passing the runtime type of this lets a .NET subclass get its own Java peer. Start,
			// SetHandle and Finish must run in this order, since Finish expects the handle to be
			// attached already.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	
		/// <summary>
		/// Each cb_* field holds the callback delegate built on the first request for it and stays
		/// null until then.
		/// </summary>
		static Delegate cb_getCode;
		static Delegate cb_BuildConfig;
		static Delegate cb_CancelReason;
		static Delegate cb_getCode_Landroid_os_Handler_I;
		static Delegate cb_getCode_I;
		static Delegate cb_getCode_Ljava_lang_String_;
		static Delegate cb_valueOf;
		static Delegate cb_values_Ljava_lang_String_I;
		static Delegate GetGetCodeHandler ()
		{
			// Built on first use and reused afterwards, so repeated registrations share one
			// delegate.
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCode);
			return cb_getCode;
		}
	
		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI call; the lookup returns
			// the managed object already paired with it.
			global::Com.Drarebex.Internal.RegisterForContextMenu __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.RegisterForContextMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Code;
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu']/method[@name='BuildConfig' and count(parameter)=0]"
		[Register ("BuildConfig", "()V", "GetBuildConfigHandler")]
		protected virtual unsafe void BuildConfig ()
		{
			// Invokes the Java BuildConfig()V on this object through a virtual JNI call, with no
			// arguments.
			const string __id = "BuildConfig.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	
		static Delegate GetBuildConfigHandler ()
		{
			if (cb_BuildConfig == null)
				cb_BuildConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BuildConfig);
			return cb_BuildConfig;
		}
	
		/// <summary>
		/// Java-to-managed path for BuildConfig, ending in the virtual method so a managed override
		/// runs.
		/// </summary>
		static void n_BuildConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Drarebex.Internal.RegisterForContextMenu __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.RegisterForContextMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BuildConfig ();
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu']/method[@name='CancelReason' and count(parameter)=0]"
		[Register ("CancelReason", "()V", "GetInvokeCancelReasonHandler")]
		public virtual unsafe void InvokeCancelReason ()
		{
			// The Java method is CancelReason()V; the C# member carries a different name because
			// C# forbids a member sharing its name with the nested CancelReason type.
			const string __id = "CancelReason.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	
		static Delegate GetInvokeCancelReasonHandler ()
		{
			if (cb_CancelReason == null)
				cb_CancelReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvokeCancelReason);
			return cb_CancelReason;
		}
	
		/// <summary>
		/// Callback for Java calls to CancelReason, forwarding to the managed InvokeCancelReason.
		/// </summary>
		static void n_InvokeCancelReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Drarebex.Internal.RegisterForContextMenu __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.RegisterForContextMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvokeCancelReason ();
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu']/method[@name='getCode' and count(parameter)=2 and parameter[1][@type='android.os.Handler'] and parameter[2][@type='int']]"
		[Register ("getCode", "(Landroid/os/Handler;I)V", "GetGetCode_Landroid_os_Handler_IHandler")]
		public virtual unsafe void GetCode (global::Android.OS.Handler? p0, int p1)
		{
			// Overloads of the Java getCode are told apart only by the JNI signature in the id;
			// this one takes a Handler and an int.
			const string __id = "getCode.(Landroid/os/Handler;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Handler is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Handler wrapper, and so its Java reference, alive until the call
				// returns.
				GC.KeepAlive (p0);
			}
		}
	
		static Delegate GetGetCode_Landroid_os_Handler_IHandler ()
		{
			if (cb_getCode_Landroid_os_Handler_I == null)
				cb_getCode_Landroid_os_Handler_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_GetCode_Landroid_os_Handler_I);
			return cb_getCode_Landroid_os_Handler_I;
		}
	
		static void n_GetCode_Landroid_os_Handler_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Drarebex.Internal.RegisterForContextMenu __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.RegisterForContextMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is null when Java passes null; DoNotTransfer leaves the reference with the JNI
			// call.
			global::Android.OS.Handler? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetCode (p0, p1);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu']/method[@name='getCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCode", "(I)V", "GetGetCode_IHandler")]
		public virtual unsafe void GetCode (int p0)
		{
			// getCode(I)V takes only a primitive, so there is no reference to release and no
			// finally block.
			const string __id = "getCode.(I)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	
		static Delegate GetGetCode_IHandler ()
		{
			if (cb_getCode_I == null)
				cb_getCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetCode_I);
			return cb_getCode_I;
		}
	
		static void n_GetCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Drarebex.Internal.RegisterForContextMenu __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.RegisterForContextMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetCode (p0);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu']/method[@name='getCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCode", "(Ljava/lang/String;)V", "GetGetCode_Ljava_lang_String_Handler")]
		public virtual unsafe void GetCode (string? p0)
		{
			const string __id = "getCode.(Ljava/lang/String;)V";
		
			// Creates a Java string from p0 as a local reference, owned here and deleted in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the string's local reference is always
				// freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	
		static Delegate GetGetCode_Ljava_lang_String_Handler ()
		{
			if (cb_getCode_Ljava_lang_String_ == null)
				cb_getCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetCode_Ljava_lang_String_);
			return cb_getCode_Ljava_lang_String_;
		}
	
		static void n_GetCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Drarebex.Internal.RegisterForContextMenu __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.RegisterForContextMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string into a managed one without taking ownership of the
			// reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetCode (p0);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu']/method[@name='valueOf' and count(parameter)=0]"
		[Register ("valueOf", "()Ljava/lang/String;", "GetValueOfHandler")]
		protected virtual unsafe string? ValueOf ()
		{
			const string __id = "valueOf.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java string is converted and its local reference released through
				// TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	
		static Delegate GetValueOfHandler ()
		{
			if (cb_valueOf == null)
				cb_valueOf = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ValueOf);
			return cb_valueOf;
		}
	
		static IntPtr n_ValueOf (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Drarebex.Internal.RegisterForContextMenu __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.RegisterForContextMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's string is turned into a new Java string, which is handed back as the
			// Java method's result.
			return JNIEnv.NewString (__this.ValueOf ());
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu']/method[@name='values' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("values", "(Ljava/lang/String;I)V", "GetValues_Ljava_lang_String_IHandler")]
		public virtual unsafe void Values (string? p0, int p1)
		{
			const string __id = "values.(Ljava/lang/String;I)V";
		
			// Same string marshaling as GetCode(string): a local reference created here and
			// deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	
		static Delegate GetValues_Ljava_lang_String_IHandler ()
		{
			if (cb_values_Ljava_lang_String_I == null)
				cb_values_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Values_Ljava_lang_String_I);
			return cb_values_Ljava_lang_String_I;
		}
	
		static void n_Values_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Drarebex.Internal.RegisterForContextMenu __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.RegisterForContextMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string becomes a managed string; the int arrives unchanged.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Values (p0, p1);
		}
	
		// Metadata.xml XPath class reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu.CancelReason']"
		[global::Android.Runtime.Register ("com/drarebex/internal/registerForContextMenu$CancelReason", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
		public class CancelReason
			: global::Com.Drarebex.Internal.OnGeolocationCancellationFinished {
			// Hides the outer class_ref so this nested type reports its own Java class.
			new internal static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
		
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
		
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
		
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		
			// The name uses $ because the Java class is nested inside registerForContextMenu.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/drarebex/internal/registerForContextMenu$CancelReason", typeof (CancelReason));
		
			// Wraps an existing Java CancelReason object.
			protected CancelReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu.CancelReason']/constructor[@name='CancelReason' and count(parameter)=1 and parameter[1][@type='com.drarebex.internal.registerForContextMenu']]"
			[Register (".ctor", "(Lcom/drarebex/internal/registerForContextMenu;)V", "")]
			protected unsafe CancelReason (global::Com.Drarebex.Internal.RegisterForContextMenu __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Built at run time from the enclosing type, because the Java constructor takes
				// the enclosing registerForContextMenu instance as its only parameter. For
				// CancelReason itself this yields
				// "(Lcom/drarebex/internal/registerForContextMenu;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// If a Java object is already attached, stop so no second instance is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The enclosing instance becomes the sole constructor argument; a null __self
					// is passed as a null reference.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Creates the Java object for this runtime type; SetHandle must come before
					// FinishCreateInstance.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the enclosing wrapper alive until the Java constructor has finished.
					GC.KeepAlive (__self);
				}
			}
		
			// Cached callback for Java calls to BuildConfig(Object, URL), null until first
			// requested.
			static Delegate cb_BuildConfig_Ljava_lang_Object_Ljava_net_URL_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu.CancelReason']/method[@name='BuildConfig' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.net.URL']]"
			[Register ("BuildConfig", "(Ljava/lang/Object;Ljava/net/URL;)Ljava/net/URLConnection;", "GetBuildConfig_Ljava_lang_Object_Ljava_net_URL_Handler")]
			protected virtual unsafe global::Java.Net.URLConnection? BuildConfig (global::Java.Lang.Object? p0, global::Java.Net.URL? p1)
			{
				// Two reference parameters and a URLConnection result, as the JNI signature spells
				// out.
				const string __id = "BuildConfig.(Ljava/lang/Object;Ljava/net/URL;)Ljava/net/URLConnection;";
			
				// ToLocalJniHandle gives a new local reference that this method owns, so it is
				// deleted in finally; p1's existing handle is passed directly and only kept alive.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned connection and takes over its local reference; a null
					// Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Net.URLConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}
		
			static Delegate GetBuildConfig_Ljava_lang_Object_Ljava_net_URL_Handler ()
			{
				if (cb_BuildConfig_Ljava_lang_Object_Ljava_net_URL_ == null)
					cb_BuildConfig_Ljava_lang_Object_Ljava_net_URL_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BuildConfig_Ljava_lang_Object_Ljava_net_URL_);
				return cb_BuildConfig_Ljava_lang_Object_Ljava_net_URL_;
			}
		
			// Java-to-managed path for BuildConfig; both arguments are looked up without taking
			// ownership.
			static IntPtr n_BuildConfig_Ljava_lang_Object_Ljava_net_URL_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Drarebex.Internal.RegisterForContextMenu.CancelReason __this = global::Java.Lang.Object.GetObject<global::Com.Drarebex.Internal.RegisterForContextMenu.CancelReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Net.URL? p1 = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The override's result is converted into a local reference that becomes the Java
				// return value.
				return JNIEnv.ToLocalJniHandle (__this.BuildConfig (p0, p1));
			}
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu.CancelReason']/method[@name='Values' and count(parameter)=1 and parameter[1][@type='T[]']]"
			[Register ("Values", "([Ljava/lang/Object;)Ljava/lang/Object;", "")]
			public override unsafe global::Java.Lang.Object? Values (params global::Java.Lang.Object?[]? p0)
			{
				// The Java type parameter T is erased, so the JNI signature uses Object[] and
				// Object.
				const string __id = "Values.([Ljava/lang/Object;)Ljava/lang/Object;";
			
				// Copies p0's elements into a new Java array; the Java method works on that copy.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// A nonvirtual JNI call runs the implementation declared on CancelReason
					// itself, not one from a Java subclass.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// For a non-null array, elements the Java method changed are copied back into
					// p0 before the local reference is deleted.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					GC.KeepAlive (p0);
				}
			}
		
		}
	}
		
	/// <summary>
	/// Registered under the same Java class name as RegisterForContextMenu, so it wraps Java
	/// objects of that class.
	/// </summary>
	[global::Android.Runtime.Register ("com/drarebex/internal/registerForContextMenu", DoNotGenerateAcw=true)]
	internal class RegisterForContextMenuInvoker : RegisterForContextMenu {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		/// <summary>
		/// Keyed to the invoker type, so the ids below resolve against the Java class as it really
		/// is.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/drarebex/internal/registerForContextMenu", typeof (RegisterForContextMenuInvoker));
	
		/// <summary>
		/// Public so the runtime can wrap an existing Java handle with it.
		/// </summary>
		public RegisterForContextMenuInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	
		protected override unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='registerForContextMenu']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()I";
			
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}
	
	}
}
