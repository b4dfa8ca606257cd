/*
 * Static entry points into the Kotlin DefaultImpls class, which holds an interface's default
 * method bodies, so each caller passes the interface instance explicitly as _this. Both
 * SyncCookies overloads forward to Java methods of the same name. They take the same types in
 * different orders, with the CookieManager and CookieHandler swapped between the from and to
 * positions. SyncWebCookies takes only a to-CookieManager and a filter. Each method marshals its
 * arguments into a stack array of JNI values and invokes the static Java method. It then deletes
 * any local string reference it made and keeps the managed arguments alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;


// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='CookSynchronizerInterface.DefaultImpls']"
namespace Com.Mirilor.Mobilebase {
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/mobilebase/CookSynchronizerInterface$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class CookSynchronizerInterfaceDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java DefaultImpls class; only static methods are called through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/CookSynchronizerInterface$DefaultImpls", typeof (CookSynchronizerInterfaceDefaultImpls));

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
		/// Internal wrap constructor; there is no public constructor, as every operation here is
		/// static.
		/// </summary>
		internal CookSynchronizerInterfaceDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='CookSynchronizerInterface.DefaultImpls']/method[@name='syncCookies' and count(parameter)=5 and parameter[1][@type='com.mirilor.mobilebase.CookSynchronizerInterface'] and parameter[2][@type='android.webkit.CookieManager'] and parameter[3][@type='java.net.CookieHandler'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='kotlin.jvm.functions.Function1']]"
		[Register ("syncCookies", "(Lcom/mirilor/mobilebase/CookSynchronizerInterface;Landroid/webkit/CookieManager;Ljava/net/CookieHandler;Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V", "")]
		public static unsafe void SyncCookies (global::Com.Mirilor.Mobilebase.ICookSynchronizerInterface _this, global::Android.Webkit.CookieManager fromCookieManager, global::Java.Net.CookieHandler toCookieHandler, string withURL, global::Kotlin.Jvm.Functions.IFunction1 allowedCookieFilter)
		{
			// The URL becomes a local Java string before the try, so the finally block can delete
			// it after the call, even when the call throws.
			var native_withURL = JNIEnv.NewString (withURL);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// _this is the interface instance the default body runs for; like every other
				// object it is passed first as its JNI handle, or as a null reference.
				__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue ((fromCookieManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fromCookieManager).Handle);
				__args [2] = new JniArgumentValue ((toCookieHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toCookieHandler).Handle);
				// Slot order follows this overload's Java signature: interface,
				// from-CookieManager, to-CookieHandler, URL, filter. The second overload uses a
				// different order, so the two must not be mixed up.
				__args [3] = new JniArgumentValue (native_withURL);
				__args [4] = new JniArgumentValue ((allowedCookieFilter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) allowedCookieFilter).Handle);
				// The method is looked up on the DefaultImpls class by its full name-and-signature
				// key, which is how the two same-named overloads are told apart.
				_members.StaticMethods.InvokeVoidMethod ("syncCookies.(Lcom/mirilor/mobilebase/CookSynchronizerInterface;Landroid/webkit/CookieManager;Ljava/net/CookieHandler;Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_withURL);
				// Each managed argument is kept alive until the call has returned, so its Java
				// reference stays valid during it.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (fromCookieManager);
				global::System.GC.KeepAlive (toCookieHandler);
				global::System.GC.KeepAlive (allowedCookieFilter);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='CookSynchronizerInterface.DefaultImpls']/method[@name='syncCookies' and count(parameter)=5 and parameter[1][@type='com.mirilor.mobilebase.CookSynchronizerInterface'] and parameter[2][@type='java.net.CookieHandler'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.webkit.CookieManager'] and parameter[5][@type='kotlin.jvm.functions.Function1']]"
		[Register ("syncCookies", "(Lcom/mirilor/mobilebase/CookSynchronizerInterface;Ljava/net/CookieHandler;Ljava/lang/String;Landroid/webkit/CookieManager;Lkotlin/jvm/functions/Function1;)V", "")]
		public static unsafe void SyncCookies (global::Com.Mirilor.Mobilebase.ICookSynchronizerInterface _this, global::Java.Net.CookieHandler fromCookieHandler, string withURL, global::Android.Webkit.CookieManager toCookieManager, global::Kotlin.Jvm.Functions.IFunction1 allowedCookieFilter)
		{
			var native_withURL = JNIEnv.NewString (withURL);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue ((fromCookieHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fromCookieHandler).Handle);
				// Here the URL sits in the middle slot, between the from-CookieHandler and the
				// to-CookieManager, matching this overload's signature.
				__args [2] = new JniArgumentValue (native_withURL);
				__args [3] = new JniArgumentValue ((toCookieManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toCookieManager).Handle);
				__args [4] = new JniArgumentValue ((allowedCookieFilter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) allowedCookieFilter).Handle);
				// Same Java method name as the overload above; only the signature part of the key
				// selects this one.
				_members.StaticMethods.InvokeVoidMethod ("syncCookies.(Lcom/mirilor/mobilebase/CookSynchronizerInterface;Ljava/net/CookieHandler;Ljava/lang/String;Landroid/webkit/CookieManager;Lkotlin/jvm/functions/Function1;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_withURL);
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (fromCookieHandler);
				global::System.GC.KeepAlive (toCookieManager);
				global::System.GC.KeepAlive (allowedCookieFilter);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='CookSynchronizerInterface.DefaultImpls']/method[@name='syncWebCookies' and count(parameter)=3 and parameter[1][@type='com.mirilor.mobilebase.CookSynchronizerInterface'] and parameter[2][@type='android.webkit.CookieManager'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
		[Register ("syncWebCookies", "(Lcom/mirilor/mobilebase/CookSynchronizerInterface;Landroid/webkit/CookieManager;Lkotlin/jvm/functions/Function1;)V", "")]
		public static unsafe void SyncWebCookies (global::Com.Mirilor.Mobilebase.ICookSynchronizerInterface _this, global::Android.Webkit.CookieManager toCookieManager, global::Kotlin.Jvm.Functions.IFunction1 allowedCookieFilter)
		{
			// No string argument here, so there is no local reference to delete, and the finally
			// block only keeps the three arguments alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue ((toCookieManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toCookieManager).Handle);
				__args [2] = new JniArgumentValue ((allowedCookieFilter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) allowedCookieFilter).Handle);
				// Passes the interface instance, the to-CookieManager and the filter to the static
				// Java method; this method takes no URL.
				_members.StaticMethods.InvokeVoidMethod ("syncWebCookies.(Lcom/mirilor/mobilebase/CookSynchronizerInterface;Landroid/webkit/CookieManager;Lkotlin/jvm/functions/Function1;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (toCookieManager);
				global::System.GC.KeepAlive (allowedCookieFilter);
			}
		}

	}
}
