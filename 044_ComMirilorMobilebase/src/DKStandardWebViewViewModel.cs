#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Mobilebase {
	/// <summary>
	/// Binds this managed type to the Java class by its JNI name; DoNotGenerateAcw means no Android
	/// callable wrapper is produced for it, so the Java class must already exist in the app for any
	/// member here to resolve.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/mobilebase/DKStandardWebViewViewModel", DoNotGenerateAcw=true)]
	public class DKStandardWebViewViewModel : global::AndroidX.Lifecycle.ViewModel {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']"
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/mobilebase/DKStandardWebViewViewModel", typeof (DKStandardWebViewViewModel));
		/// <summary>
		/// The JNI class handle is taken from the shared _members table, so it points to the same
		/// class object that every method lookup in this file uses.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members here makes the base Java.Lang.Object machinery look up methods and
		/// fields on this Java class rather than on the ViewModel base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI class handle to the base peer infrastructure; it must agree
		/// with the Register name above or lookups on the wrong class follow.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed peer type that _members was created with, the same typeof used in
		/// its construction, so the base class can compare it with the runtime type of an instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped instead of created; transfer tells the base
		/// class whether it takes over, copies or leaves the given reference, and no Java
		/// constructor runs on this path.
		/// </summary>
		protected DKStandardWebViewViewModel (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/constructor[@name='DKStandardWebViewViewModel' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mirilor.mobilebase.DKMobileBaseAppHost'] and parameter[3][@type='com.mirilor.mobilebase.WebViewBridgeConfiguration'] and parameter[4][@type='com.mirilor.mobilebase.WebMessageDispatcher'] and parameter[5][@type='com.mirilor.mobilebase.JavascriptBridgePolicy'] and parameter[6][@type='com.mirilor.mobilebase.CookieSyncBehavior'] and parameter[7][@type='kotlin.jvm.functions.Function1'] and parameter[8][@type='java.lang.Boolean'] and parameter[9][@type='com.mirilor.mobilebase.contracts.WebViewContract']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Lcom/mirilor/mobilebase/WebViewBridgeConfiguration;Lcom/mirilor/mobilebase/WebMessageDispatcher;Lcom/mirilor/mobilebase/JavascriptBridgePolicy;Lcom/mirilor/mobilebase/CookieSyncBehavior;Lkotlin/jvm/functions/Function1;Ljava/lang/Boolean;Lcom/mirilor/mobilebase/contracts/WebViewContract;)V", "")]
		public unsafe DKStandardWebViewViewModel (string url, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost appHost, global::Com.Mirilor.Mobilebase.WebViewBridgeConfiguration webViewBridgeConfiguration, global::Com.Mirilor.Mobilebase.WebMessageDispatcher? messageDispatcher, global::Com.Mirilor.Mobilebase.JavascriptBridgePolicy? javascriptBridgePolicy, global::Com.Mirilor.Mobilebase.CookieSyncBehavior? cookieSyncBehavior, global::Kotlin.Jvm.Functions.IFunction1? loadErrorHook, global::Java.Lang.Boolean enableDomStorage, global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract? contractHandler) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// This JNI signature must list the nine parameter types in exactly the order of the
			// argument array below and end in V for a constructor; any mismatch makes the
			// constructor lookup fail at run time.
			const string __id = "(Ljava/lang/String;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Lcom/mirilor/mobilebase/WebViewBridgeConfiguration;Lcom/mirilor/mobilebase/WebMessageDispatcher;Lcom/mirilor/mobilebase/JavascriptBridgePolicy;Lcom/mirilor/mobilebase/CookieSyncBehavior;Lkotlin/jvm/functions/Function1;Ljava/lang/Boolean;Lcom/mirilor/mobilebase/contracts/WebViewContract;)V";

			// A non-zero Handle means a peer is already attached, for example by a subclass
			// constructor or the runtime, and creating a second Java object would orphan it, so
			// construction stops here.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The url is copied into a new Java string held as a local reference; a null url
			// yields a zero handle, which Java sees as null.
			var native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				// Nine slots on the stack, one per signature parameter; the buffer lives only for
				// this call, which is why the arguments are rebuilt on every construction.
				global::Java.Interop.JniArgumentValue* __jnienv = stackalloc global::Java.Interop.JniArgumentValue [9];
				// Slot 0 takes the local string reference, not the .NET string, so it stays valid
				// only until the finally block deletes it.
				__jnienv [0] = new global::Java.Interop.JniArgumentValue (native_url);
				// A null argument becomes a zero handle, which Java receives as null; otherwise
				// the wrapper's handle is passed without adding a new reference, which is why the
				// wrappers are kept alive later.
				__jnienv [1] = new global::Java.Interop.JniArgumentValue ((appHost == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) appHost).Handle);
				__jnienv [2] = new global::Java.Interop.JniArgumentValue ((webViewBridgeConfiguration == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) webViewBridgeConfiguration).Handle);
				__jnienv [3] = new global::Java.Interop.JniArgumentValue ((messageDispatcher == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) messageDispatcher).Handle);
				__jnienv [4] = new global::Java.Interop.JniArgumentValue ((javascriptBridgePolicy == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) javascriptBridgePolicy).Handle);
				__jnienv [5] = new global::Java.Interop.JniArgumentValue ((cookieSyncBehavior == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cookieSyncBehavior).Handle);
				// loadErrorHook is typed as an interface, so the cast to Java.Lang.Object throws
				// InvalidCastException for an implementation that does not derive from it; only
				// Java-backed objects can cross here.
				__jnienv [6] = new global::Java.Interop.JniArgumentValue ((loadErrorHook == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) loadErrorHook).Handle);
				// enableDomStorage is a boxed Java Boolean rather than a C# bool, so it can be
				// null and then reaches Java as a null reference rather than false.
				__jnienv [7] = new global::Java.Interop.JniArgumentValue ((enableDomStorage == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) enableDomStorage).Handle);
				// Slot 8 is the last of the nine; the slot order 0 to 8 mirrors the parameter
				// order in the constructor signature.
				__jnienv [8] = new global::Java.Interop.JniArgumentValue ((contractHandler == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) contractHandler).Handle);
				// Passing the runtime type rather than this class lets the creation step account
				// for a managed subclass of this wrapper when it picks what to construct.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jnienv);
				// The new object's local reference is handed to this wrapper, which takes
				// ownership of it; this must come before FinishCreateInstance, which works on the
				// bound handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments used to start it,
				// so both steps must see identical values.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __jnienv);
			} finally {
				// The finally block runs even when creation throws, so the url string's local
				// reference is always released and local references do not pile up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				// Each KeepAlive stops the collector from finalizing a wrapper, and releasing its
				// Java handle, while Java may still be reading the raw handle passed in the
				// argument array.
				global::System.GC.KeepAlive (appHost);
				global::System.GC.KeepAlive (webViewBridgeConfiguration);
				global::System.GC.KeepAlive (messageDispatcher);
				global::System.GC.KeepAlive (javascriptBridgePolicy);
				global::System.GC.KeepAlive (cookieSyncBehavior);
				global::System.GC.KeepAlive (loadErrorHook);
				global::System.GC.KeepAlive (enableDomStorage);
				global::System.GC.KeepAlive (contractHandler);
			}
		}
		// The following are fields from: com.mirilor.mobilebase.DKStandardWebViewViewModel

		[global::Android.Runtime.Register ("MILLI_TO_SECONDS_CONVERSION")]
		public const int MilliToSecondsConversion = 1000;


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getAppHost' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost AppHost {
			// Each property getter calls the Java getter nonvirtually, so a Java subclass override
			// of the getter is bypassed and this class's own implementation always runs.
			[global::Android.Runtime.Register ("getAppHost", "()Lcom/mirilor/mobilebase/DKMobileBaseAppHost;", "")]
			get {
				const string __id = "getAppHost.()Lcom/mirilor/mobilebase/DKMobileBaseAppHost;";
				// The getter takes no arguments, so the argument pointer is null; the result is a
				// JNI local reference that the next line must consume.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the local reference and returns an existing or new wrapper
				// for it; a zero handle from Java comes back as null even though the property type
				// is not marked nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getContractHandler' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract? ContractHandler {
			// Same getter pattern as AppHost, but the result is wrapped as the contract interface
			// type.
			[global::Android.Runtime.Register ("getContractHandler", "()Lcom/mirilor/mobilebase/contracts/WebViewContract;", "")]
			get {
				const string __id = "getContractHandler.()Lcom/mirilor/mobilebase/contracts/WebViewContract;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The interface wrapper is produced from the handle alone, so the Java object must
				// actually implement the contract interface for calls on the result to succeed.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getCookieManager' and count(parameter)=0]"
		public unsafe global::Android.Webkit.CookieManager? CookieManager {
			// Reads the Java side's current cookie manager reference; nothing is cached here, so a
			// value set through the setter is seen only by reading Java again.
			[global::Android.Runtime.Register ("getCookieManager", "()Landroid/webkit/CookieManager;", "")]
			get {
				const string __id = "getCookieManager.()Landroid/webkit/CookieManager;";
				// A null return from Java maps to null, matching the nullable property type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Webkit.CookieManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter calls the Java setter nonvirtually with one handle argument.
			[global::Android.Runtime.Register ("setCookieManager", "(Landroid/webkit/CookieManager;)V", "")]
			set {
				// The signature ends in V because the Java setter returns nothing, so
				// InvokeNonvirtualVoidMethod is the matching call.
				const string __id = "setCookieManager.(Landroid/webkit/CookieManager;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Assigning null passes a zero handle, so Java stores a null reference rather
					// than leaving the previous value.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The call is synchronous; if the Java setter throws, the exception propagates
					// and the finally block still keeps the value alive until this point.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until after the JNI call, since only its raw
					// handle was placed in the argument buffer.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getCookieSyncBehavior' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Mobilebase.CookieSyncBehavior CookieSyncBehavior {
			// Read-only in this wrapper: the cookie sync behavior can be given only through the
			// constructor and then read back from Java.
			[global::Android.Runtime.Register ("getCookieSyncBehavior", "()Lcom/mirilor/mobilebase/CookieSyncBehavior;", "")]
			get {
				const string __id = "getCookieSyncBehavior.()Lcom/mirilor/mobilebase/CookieSyncBehavior;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.CookieSyncBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getCookieSynchronizer' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Mobilebase.CookieSynchronizer? CookieSynchronizer {
			// Unlike CookieSyncBehavior, the synchronizer has a setter, so code outside the
			// constructor can replace it on the Java side.
			[global::Android.Runtime.Register ("getCookieSynchronizer", "()Lcom/mirilor/mobilebase/CookieSynchronizer;", "")]
			get {
				const string __id = "getCookieSynchronizer.()Lcom/mirilor/mobilebase/CookieSynchronizer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.CookieSynchronizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Null passes a zero handle to the Java setter in the same way as the other object
			// setters in this class.
			[global::Android.Runtime.Register ("setCookieSynchronizer", "(Lcom/mirilor/mobilebase/CookieSynchronizer;)V", "")]
			set {
				const string __id = "setCookieSynchronizer.(Lcom/mirilor/mobilebase/CookieSynchronizer;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getEnableDomStorage' and count(parameter)=0]"
		public unsafe global::Java.Lang.Boolean? EnableDomStorage {
			// Returns the boxed Java Boolean, so callers must handle null separately from true and
			// false.
			[global::Android.Runtime.Register ("getEnableDomStorage", "()Ljava/lang/Boolean;", "")]
			get {
				const string __id = "getEnableDomStorage.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned handle as Java.Lang.Boolean; a null handle gives null rather
				// than false.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getJavascriptBridgePolicy' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Mobilebase.JavascriptBridgePolicy JavascriptBridgePolicy {
			// No setter is exposed, so the bridge policy is fixed through the constructor argument
			// as far as this wrapper goes.
			[global::Android.Runtime.Register ("getJavascriptBridgePolicy", "()Lcom/mirilor/mobilebase/JavascriptBridgePolicy;", "")]
			get {
				const string __id = "getJavascriptBridgePolicy.()Lcom/mirilor/mobilebase/JavascriptBridgePolicy;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.JavascriptBridgePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getLoadErrorHook' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1? LoadErrorHook {
			// The hook is returned as the generic one-argument Kotlin function interface; its
			// argument and result types are not checked here.
			[global::Android.Runtime.Register ("getLoadErrorHook", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getLoadErrorHook.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter allows null, which Java receives as a null reference to the function.
			[global::Android.Runtime.Register ("setLoadErrorHook", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setLoadErrorHook.(Lkotlin/jvm/functions/Function1;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getMessageDispatcher' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Mobilebase.WebMessageDispatcher? MessageDispatcher {
			// Read-only here; the dispatcher can come only from the constructor argument of the
			// same type.
			[global::Android.Runtime.Register ("getMessageDispatcher", "()Lcom/mirilor/mobilebase/WebMessageDispatcher;", "")]
			get {
				const string __id = "getMessageDispatcher.()Lcom/mirilor/mobilebase/WebMessageDispatcher;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.WebMessageDispatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getOnBridgeInitialized' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 OnBridgeInitialized {
			// Each On... property below holds a Kotlin one-argument function on the Java side,
			// read and written through its own getter and setter pair.
			[global::Android.Runtime.Register ("getOnBridgeInitialized", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getOnBridgeInitialized.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Although the property type is not marked nullable, assigning null still sends a zero
			// handle, and a value that is not a Java.Lang.Object fails at the cast.
			[global::Android.Runtime.Register ("setOnBridgeInitialized", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setOnBridgeInitialized.(Lkotlin/jvm/functions/Function1;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getOnGeolocateOnApp' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 OnGeolocateOnApp {
			// Same getter pattern as OnBridgeInitialized; a fresh wrapper lookup happens on every
			// read.
			[global::Android.Runtime.Register ("getOnGeolocateOnApp", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getOnGeolocateOnApp.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java-side function for this callback; the previous function is no
			// longer referenced from here once the call returns.
			[global::Android.Runtime.Register ("setOnGeolocateOnApp", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setOnGeolocateOnApp.(Lkotlin/jvm/functions/Function1;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getOnLogin' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 OnLogin {
			// Getter for the login callback function, wrapped through GetObject like the other
			// callbacks.
			[global::Android.Runtime.Register ("getOnLogin", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getOnLogin.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter mirrors the other callback setters: one handle argument, a void call and
			// KeepAlive on the value.
			[global::Android.Runtime.Register ("setOnLogin", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setOnLogin.(Lkotlin/jvm/functions/Function1;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getOnLogout' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 OnLogout {
			// Getter for the logout callback function.
			[global::Android.Runtime.Register ("getOnLogout", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getOnLogout.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// As with the login setter, null becomes a Java null reference.
			[global::Android.Runtime.Register ("setOnLogout", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setOnLogout.(Lkotlin/jvm/functions/Function1;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getOnNativeLog' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 OnNativeLog {
			// Getter for the native log callback function.
			[global::Android.Runtime.Register ("getOnNativeLog", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getOnNativeLog.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for the native log callback; the value's managed wrapper stays alive only for
			// the duration of the call, after which Java holds its own reference if it keeps one.
			[global::Android.Runtime.Register ("setOnNativeLog", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setOnNativeLog.(Lkotlin/jvm/functions/Function1;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getOnNativeShare' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 OnNativeShare {
			// Getter for the native share callback function.
			[global::Android.Runtime.Register ("getOnNativeShare", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getOnNativeShare.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for the native share callback, following the same one-argument void call
			// pattern.
			[global::Android.Runtime.Register ("setOnNativeShare", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setOnNativeShare.(Lkotlin/jvm/functions/Function1;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getOnOpenEmailClient' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 OnOpenEmailClient {
			// Getter for the email client callback function.
			[global::Android.Runtime.Register ("getOnOpenEmailClient", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getOnOpenEmailClient.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for the email client callback function.
			[global::Android.Runtime.Register ("setOnOpenEmailClient", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setOnOpenEmailClient.(Lkotlin/jvm/functions/Function1;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getOnOpenNativeContactUs' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 OnOpenNativeContactUs {
			// Getter for the contact-us callback function.
			[global::Android.Runtime.Register ("getOnOpenNativeContactUs", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getOnOpenNativeContactUs.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for the contact-us callback function.
			[global::Android.Runtime.Register ("setOnOpenNativeContactUs", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setOnOpenNativeContactUs.(Lkotlin/jvm/functions/Function1;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getOnOpenNewWebview' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 OnOpenNewWebview {
			// Getter for the new webview callback function.
			[global::Android.Runtime.Register ("getOnOpenNewWebview", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getOnOpenNewWebview.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for the new webview callback function.
			[global::Android.Runtime.Register ("setOnOpenNewWebview", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setOnOpenNewWebview.(Lkotlin/jvm/functions/Function1;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getOnRefreshCookies' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 OnRefreshCookies {
			// Getter for the cookie refresh callback function.
			[global::Android.Runtime.Register ("getOnRefreshCookies", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getOnRefreshCookies.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for the cookie refresh callback, the last of the callback pairs, with the
			// same null and cast rules as the others.
			[global::Android.Runtime.Register ("setOnRefreshCookies", "(Lkotlin/jvm/functions/Function1;)V", "")]
			set {
				const string __id = "setOnRefreshCookies.(Lkotlin/jvm/functions/Function1;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getPageParams' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? PageParams {
			// Reads the Java map through its getter and exposes it as a string-to-string
			// dictionary.
			[global::Android.Runtime.Register ("getPageParams", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getPageParams.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the local reference and wraps the Java map; a zero
				// handle from Java gives null.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter turns the .NET dictionary into a JNI local reference before calling the
			// Java setter.
			[global::Android.Runtime.Register ("setPageParams", "(Ljava/util/Map;)V", "")]
			set {
				const string __id = "setPageParams.(Ljava/util/Map;)V";
				// The conversion happens before the try block, so if it throws no local reference
				// exists yet and nothing needs deleting.
				var native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// The map reference is local and must be deleted after the call, while
					// KeepAlive covers the managed dictionary in case the handle came from it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getQueryParams' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? QueryParams {
			// Same map handling as PageParams, but against the Java query-parameter getter and
			// setter.
			[global::Android.Runtime.Register ("getQueryParams", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getQueryParams.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java map returns null; otherwise the result wraps the Java map and each
				// access to it goes through JNI.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for the query-parameter map, converted and released exactly as in PageParams.
			[global::Android.Runtime.Register ("setQueryParams", "(Ljava/util/Map;)V", "")]
			set {
				const string __id = "setQueryParams.(Ljava/util/Map;)V";
				// A null dictionary converts to a zero handle, which Java receives as a null map.
				var native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getUrl' and count(parameter)=0]"
		public unsafe string Url {
			// Read-only: the url given to the constructor can only be read back here.
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and releases the local
				// reference; a zero handle returns null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getUserScripts' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Mobilebase.InjectableScript>? UserScripts {
			// Reads the Java list of injectable scripts and wraps it as a typed list.
			[global::Android.Runtime.Register ("getUserScripts", "()Ljava/util/List;", "")]
			get {
				const string __id = "getUserScripts.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the local reference; a null Java list gives null.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Mobilebase.InjectableScript>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the whole Java list through its setter; AddUserScripts is the separate call
			// that passes extra scripts to Java.
			[global::Android.Runtime.Register ("setUserScripts", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setUserScripts.(Ljava/util/List;)V";
				// Converts the managed list to a Java list local reference, deleted in the finally
				// block after the call.
				var native_value = global::Android.Runtime.JavaList<global::Com.Mirilor.Mobilebase.InjectableScript>.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getWebView' and count(parameter)=0]"
		public unsafe global::Android.Webkit.WebView WebView {
			// Reads the Java-side WebView; each read goes through GetObject, which can return the
			// same wrapper for the same Java object.
			[global::Android.Runtime.Register ("getWebView", "()Landroid/webkit/WebView;", "")]
			get {
				const string __id = "getWebView.()Landroid/webkit/WebView;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for the WebView; null passes a Java null reference.
			[global::Android.Runtime.Register ("setWebView", "(Landroid/webkit/WebView;)V", "")]
			set {
				const string __id = "setWebView.(Landroid/webkit/WebView;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getWebViewBridgeConfiguration' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Mobilebase.WebViewBridgeConfiguration WebViewBridgeConfiguration {
			// Read-only: the bridge configuration is fixed by the constructor argument as far as
			// this wrapper exposes it.
			[global::Android.Runtime.Register ("getWebViewBridgeConfiguration", "()Lcom/mirilor/mobilebase/WebViewBridgeConfiguration;", "")]
			get {
				const string __id = "getWebViewBridgeConfiguration.()Lcom/mirilor/mobilebase/WebViewBridgeConfiguration;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.WebViewBridgeConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='getWebViewUrl' and count(parameter)=0]"
		public unsafe string WebViewUrl {
			// A separate url property from Url: this one has a setter, while Url is read-only.
			[global::Android.Runtime.Register ("getWebViewUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getWebViewUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The Java string is copied into a .NET string, with null for a zero handle.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter copies the .NET string into a new Java string before the call.
			[global::Android.Runtime.Register ("setWebViewUrl", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setWebViewUrl.(Ljava/lang/String;)V";
				// NewString gives a zero handle for a null value, so Java receives a null string.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the local reference needs releasing; the Java string is a separate
					// object from the .NET string, so no KeepAlive of value is needed.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel']/method[@name='addUserScripts' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("addUserScripts", "(Ljava/util/List;)V", "")]
		public unsafe void AddUserScripts (global::System.Collections.Generic.IList<global::Com.Mirilor.Mobilebase.InjectableScript> additionalScripts)
		{
			// Calls the Java method once with a single list argument; how the added scripts
			// combine with the existing ones is decided in Java.
			const string __id = "addUserScripts.(Ljava/util/List;)V";
			// The managed list is converted to a Java list local reference; a null list gives a
			// zero handle.
			var native_additionalScripts = global::Android.Runtime.JavaList<global::Com.Mirilor.Mobilebase.InjectableScript>.ToLocalJniHandle (additionalScripts);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_additionalScripts);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary list reference even if the Java call throws, then keeps
				// the managed list alive through the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_additionalScripts);
				global::System.GC.KeepAlive (additionalScripts);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel$Companion']"
		[global::Android.Runtime.Register ("com/mirilor/mobilebase/DKStandardWebViewViewModel$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel$Companion']"
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/mobilebase/DKStandardWebViewViewModel$Companion", typeof (Companion));
			/// <summary>
			/// Wraps the Java companion class; its class handle comes from the nested _members
			/// table, separate from the outer class's table.
			/// </summary>
			internal static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The nested _members makes base-class lookups resolve on the companion class rather
			/// than the outer ViewModel.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the companion's own JNI class handle to the base peer code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the companion's managed type as recorded in its _members table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when an existing companion instance is wrapped; no Java constructor runs on
			/// this path.
			/// </summary>
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel$Companion']/constructor[@name='DKStandardWebViewViewModel.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// The companion constructor takes one Kotlin DefaultConstructorMarker argument;
				// Kotlin uses that type as a marker parameter on synthetic constructors.
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

				// Skips creation when a handle is already attached, as in the outer constructor.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// One argument slot for the marker, released from KeepAlive only after the call.
				try {
					global::Java.Interop.JniArgumentValue* __jnienv = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker passes a zero handle; Kotlin marker arguments are normally
					// null.
					__jnienv [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Creation starts with the runtime type, then SetHandle binds the new
					// reference before the finishing step.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jnienv);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __jnienv);
				} finally {
					// Keeps the marker wrapper alive until after Java has used its raw handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel$WebViewAsyncEvalError']"
		[global::Android.Runtime.Register ("com/mirilor/mobilebase/DKStandardWebViewViewModel$WebViewAsyncEvalError", DoNotGenerateAcw=true)]
		public sealed class WebViewAsyncEvalError : global::Java.Lang.Exception {

			// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel$WebViewAsyncEvalError']"
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/mobilebase/DKStandardWebViewViewModel$WebViewAsyncEvalError", typeof (WebViewAsyncEvalError));
			/// <summary>
			/// The exception type's class handle comes from its own _members table.
			/// </summary>
			internal static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes base-class lookups to the nested exception class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the exception class's JNI handle to the base peer code.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the exception wrapper's managed type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when Java throws this exception and the runtime wraps the existing object; no
			/// constructor runs in Java on this path.
			/// </summary>
			internal WebViewAsyncEvalError (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKStandardWebViewViewModel$WebViewAsyncEvalError']/constructor[@name='DKStandardWebViewViewModel.WebViewAsyncEvalError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe WebViewAsyncEvalError (string message) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Single-string constructor signature, matching the one-slot argument buffer
				// below.
				const string __id = "(Ljava/lang/String;)V";

				// Returns early if a handle is already attached, so no second Java exception
				// object is created.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// The message is copied into a Java string local reference; a null message becomes
				// a Java null.
				var native_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __jnienv = stackalloc global::Java.Interop.JniArgumentValue [1];
					__jnienv [0] = new global::Java.Interop.JniArgumentValue (native_message);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jnienv);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __jnienv);
				} finally {
					// Deletes the message's local reference whether or not creation succeeded;
					// there are no object arguments, so no KeepAlive is needed.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}
	}
}
#pragma warning restore 1591
