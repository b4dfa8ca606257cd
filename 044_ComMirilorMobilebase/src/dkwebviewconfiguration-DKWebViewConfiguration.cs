/*
 * Wraps a Java configuration object that is built once from a URL, an app host, a bridge
 * configuration, a message dispatcher, a bridge policy, a cookie sync behavior, an optional
 * DOM-storage flag and a load-error hook, and then only read back, since no setters are exposed
 * here. Construction packs the eight arguments into a stack array of JNI values in the Java
 * signature's order, creates the Java object and binds its handle. Afterwards it frees the
 * temporary URL string and keeps the managed arguments alive. Each property calls one Java getter
 * non-virtually and turns the returned local reference into a managed wrapper or string. The class
 * is sealed, implements Java serialization, and has a nested wrapper for its Kotlin companion
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;


// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewConfiguration']"
namespace Com.Mirilor.Mobilebase {
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/mobilebase/DKWebViewConfiguration", DoNotGenerateAcw=true)]
	public sealed class DKWebViewConfiguration : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Copy of the Java class's serialization version number; it is a C# constant, so editing
		/// it here does not change what Java serializes.
		/// </summary>
		[global::Android.Runtime.Register ("serialVersionUID")]
		public const long SerialVersionUID = 1L;

		/// <summary>
		/// Member table for this Java class; the constructor and every getter below resolve their
		/// Java methods through it by a name-plus-signature key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/DKWebViewConfiguration", typeof (DKWebViewConfiguration));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java configuration; it is internal, so outside code can create
		/// instances only through the public constructor.
		/// </summary>
		internal DKWebViewConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Lcom/mirilor/mobilebase/WebViewBridgeConfiguration;Lcom/mirilor/mobilebase/WebMessageDispatcher;Lcom/mirilor/mobilebase/JavascriptBridgePolicy;Lcom/mirilor/mobilebase/CookieSyncBehavior;Ljava/lang/Boolean;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe DKWebViewConfiguration (string url, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost appHost, global::Com.Mirilor.Mobilebase.WebViewBridgeConfiguration webViewBridgeConfiguration, global::Com.Mirilor.Mobilebase.WebMessageDispatcher messageDispatcher, global::Com.Mirilor.Mobilebase.JavascriptBridgePolicy javascriptBridgePolicy, global::Com.Mirilor.Mobilebase.CookieSyncBehavior cookieSyncBehavior, global::Java.Lang.Boolean enableDomStorage, global::Kotlin.Jvm.Functions.IFunction1 loadErrorHook) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The URL is turned into a new local Java string before the try, so the finally block
			// can delete it after the Java constructor has run or failed.
			var native_url = JNIEnv.NewString (url);
			try {

				// Slots 0 to 7 must follow the Java constructor signature's order: URL, app host,
				// bridge configuration, dispatcher, policy, cookie behavior, DOM-storage flag,
				// hook.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_url);
				// Object arguments pass their existing JNI handles, and a null argument becomes a
				// null reference instead of an exception.
				__args [1] = new JniArgumentValue ((appHost == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appHost).Handle);
				__args [2] = new JniArgumentValue ((webViewBridgeConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webViewBridgeConfiguration).Handle);
				__args [3] = new JniArgumentValue ((messageDispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageDispatcher).Handle);
				__args [4] = new JniArgumentValue ((javascriptBridgePolicy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) javascriptBridgePolicy).Handle);
				__args [5] = new JniArgumentValue ((cookieSyncBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cookieSyncBehavior).Handle);
				// enableDomStorage is a boxed Java Boolean, so besides true and false it can be
				// null, which reaches Java as a null reference.
				__args [6] = new JniArgumentValue ((enableDomStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enableDomStorage).Handle);
				__args [7] = new JniArgumentValue ((loadErrorHook == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadErrorHook).Handle);
				// This signature string, repeated in FinishCreateInstance, selects the Java
				// constructor; both copies must match the Register attribute exactly.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Lcom/mirilor/mobilebase/WebViewBridgeConfiguration;Lcom/mirilor/mobilebase/WebMessageDispatcher;Lcom/mirilor/mobilebase/JavascriptBridgePolicy;Lcom/mirilor/mobilebase/CookieSyncBehavior;Ljava/lang/Boolean;Lkotlin/jvm/functions/Function1;)V", GetType (), __args);
				// SetHandle takes over the new local reference before finish runs, so the Java
				// constructor completes against a bound peer.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Lcom/mirilor/mobilebase/WebViewBridgeConfiguration;Lcom/mirilor/mobilebase/WebMessageDispatcher;Lcom/mirilor/mobilebase/JavascriptBridgePolicy;Lcom/mirilor/mobilebase/CookieSyncBehavior;Ljava/lang/Boolean;Lkotlin/jvm/functions/Function1;)V", this, __args);
			} finally {
				// Runs on success or failure: the URL string is deleted, and the KeepAlive calls
				// hold each wrapper until the JNI calls that used its handle are over.
				JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (appHost);
				global::System.GC.KeepAlive (webViewBridgeConfiguration);
				global::System.GC.KeepAlive (messageDispatcher);
				global::System.GC.KeepAlive (javascriptBridgePolicy);
				global::System.GC.KeepAlive (cookieSyncBehavior);
				global::System.GC.KeepAlive (enableDomStorage);
				global::System.GC.KeepAlive (loadErrorHook);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewConfiguration']/method[@name='getAppHost']"
		public unsafe global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost AppHost {
			[Register ("getAppHost", "()Lcom/mirilor/mobilebase/DKMobileBaseAppHost;", "")]
			get {
				const string __id = "getAppHost.()Lcom/mirilor/mobilebase/DKMobileBaseAppHost;";
				// Each getter follows this pattern: a non-virtual call to the Java getter, then
				// GetObject, which takes ownership of the returned local reference and gives back
				// an existing or new wrapper, or null for a null result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewConfiguration']/method[@name='getCookieSyncBehavior']"
		public unsafe global::Com.Mirilor.Mobilebase.CookieSyncBehavior CookieSyncBehavior {
			[Register ("getCookieSyncBehavior", "()Lcom/mirilor/mobilebase/CookieSyncBehavior;", "")]
			get {
				const string __id = "getCookieSyncBehavior.()Lcom/mirilor/mobilebase/CookieSyncBehavior;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.CookieSyncBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewConfiguration']/method[@name='getEnableDomStorage']"
		public unsafe global::Java.Lang.Boolean EnableDomStorage {
			[Register ("getEnableDomStorage", "()Ljava/lang/Boolean;", "")]
			get {
				const string __id = "getEnableDomStorage.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result stays a boxed Java Boolean, and a null Java value yields null rather
				// than false.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewConfiguration']/method[@name='getJavascriptBridgePolicy']"
		public unsafe global::Com.Mirilor.Mobilebase.JavascriptBridgePolicy JavascriptBridgePolicy {
			[Register ("getJavascriptBridgePolicy", "()Lcom/mirilor/mobilebase/JavascriptBridgePolicy;", "")]
			get {
				const string __id = "getJavascriptBridgePolicy.()Lcom/mirilor/mobilebase/JavascriptBridgePolicy;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Every read crosses into Java again; no values are cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.JavascriptBridgePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewConfiguration']/method[@name='getLoadErrorHook']"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 LoadErrorHook {
			[Register ("getLoadErrorHook", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getLoadErrorHook.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same Kotlin function type as DKWebViewClient.LoadErrorHook, but read-only here.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewConfiguration']/method[@name='getMessageDispatcher']"
		public unsafe global::Com.Mirilor.Mobilebase.WebMessageDispatcher MessageDispatcher {
			[Register ("getMessageDispatcher", "()Lcom/mirilor/mobilebase/WebMessageDispatcher;", "")]
			get {
				const string __id = "getMessageDispatcher.()Lcom/mirilor/mobilebase/WebMessageDispatcher;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.WebMessageDispatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewConfiguration']/method[@name='getUrl']"
		public unsafe string Url {
			[Register ("getUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// JNIEnv.GetString copies the Java text into a .NET string, and with
				// TransferLocalRef it also releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewConfiguration']/method[@name='getWebViewBridgeConfiguration']"
		public unsafe global::Com.Mirilor.Mobilebase.WebViewBridgeConfiguration WebViewBridgeConfiguration {
			[Register ("getWebViewBridgeConfiguration", "()Lcom/mirilor/mobilebase/WebViewBridgeConfiguration;", "")]
			get {
				const string __id = "getWebViewBridgeConfiguration.()Lcom/mirilor/mobilebase/WebViewBridgeConfiguration;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.WebViewBridgeConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// This is a Kotlin companion object
		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKWebViewConfiguration']/class[@name='Companion']"
		[global::Android.Runtime.RegisterAttribute ("com/mirilor/mobilebase/DKWebViewConfiguration$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Own member table for the nested companion Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/DKWebViewConfiguration$Companion", typeof (global::Com.Mirilor.Mobilebase.DKWebViewConfiguration.Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Kotlin constructor marker only picks out this constructor signature;
					// null becomes a null reference.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __o = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper alive until both creation calls have returned.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}
