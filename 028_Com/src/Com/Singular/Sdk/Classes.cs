/*
 * Exposes the static methods of the Java class com/singular/sdk/Singular to C# by forwarding each
 * call through JNI. Every member follows the same path: a constant name-plus-signature string
 * picks the Java method, arguments are turned into JNI values (strings and dictionaries become new
 * local references, Java-backed objects pass their existing handle, primitives pass by value), and
 * the shared `_members` table makes the static call. Local references created for a call are
 * deleted in `finally`, and `GC.KeepAlive` holds each managed wrapper until the Java call returns.
 * No state is kept on the C# side beyond `_members`, so ordering rules between calls belong to the
 * Java class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Singular.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']"
	[global::Android.Runtime.Register ("com/singular/sdk/Singular", DoNotGenerateAcw=true)]
	public class Singular : global::Java.Lang.Object {
		/// <summary>
		/// Returns the raw JNI class handle that `_members` resolved for com/singular/sdk/Singular.
		/// `new` hides the base class member of the same name, so code in this assembly that reads
		/// `Singular.class_ref` gets this class rather than java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the same member table that the static methods below
			// use, so instance-level lookups and the static calls resolve against one JNI class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Paired with `ThresholdType`, this gives the base class the Java class this wrapper
			// was declared for, which the runtime compares against an instance's actual class when
			// choosing how to dispatch calls on subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with `_members`, here `Singular`; a managed subclass
			// reports its own type, which lets the base class tell it apart from this wrapper.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object it already has a reference to; `transfer` says
		/// whether the wrapper takes over that reference, copies it or leaves it with the caller.
		/// </summary>
		protected Singular (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The single JNI member cache for this class, built during type initialization from the
		/// JNI class name and the managed type. Every property and method in the class looks up and
		/// invokes Java methods through it, so the class name string must match the Java class
		/// exactly or every call fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/Singular", typeof (Singular));

		/// <summary>
		/// Reads the Java map that `getGlobalProperties` returns and exposes it as a
		/// string-to-string dictionary. It is null when the Java method returns null.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IDictionary<string, string>? GlobalProperties {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='getGlobalProperties' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGlobalProperties", "()Ljava/util/Map;", "")]
			get {
				// Member ids are the Java method name, a dot and the JNI signature;
				// `()Ljava/util/Map;` means no parameters and a java.util.Map result, and the pair
				// is what distinguishes overloads in the member cache.
				const string __id = "getGlobalProperties.()Ljava/util/Map;";
				try {
					// A null argument pointer is passed because the Java method takes no
					// parameters; the result is a local JNI reference owned by this getter.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// `TransferLocalRef` hands the local reference over to the dictionary wrapper,
					// so the getter does not delete it afterwards and must not.
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Forwards `isAllTrackingStopped`; the `Z` in the signature is JNI's boolean, returned
		/// here unchanged as a C# `bool`.
		/// </summary>
		public static unsafe bool IsAllTrackingStopped {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='isAllTrackingStopped' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAllTrackingStopped", "()Z", "")]
			get {
				const string __id = "isAllTrackingStopped.()Z";
				try {
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter for `getLimitDataSharing`. The setter side lives in `InvokeLimitDataSharing`,
		/// because a C# class cannot have both a property and a method named `LimitDataSharing`.
		/// </summary>
		public static unsafe bool LimitDataSharing {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='getLimitDataSharing' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLimitDataSharing", "()Z", "")]
			get {
				const string __id = "getLimitDataSharing.()Z";
				try {
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// `J` in the signature is JNI's 64-bit long, which maps one-to-one onto C# `long`, so the
		/// session id comes back without conversion or truncation.
		/// </summary>
		public static unsafe long SessionId {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='getSessionId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSessionId", "()J", "")]
			get {
				const string __id = "getSessionId.()J";
				try {
					var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='adRevenue' and count(parameter)=1 and parameter[1][@type='com.singular.sdk.SingularAdData']]"
		[global::Android.Runtime.Register ("adRevenue", "(Lcom/singular/sdk/SingularAdData;)V", "")]
		public static unsafe void AdRevenue (global::Com.Singular.Sdk.SingularAdData? adData)
		{
			// A single-slot argument buffer matches the one `SingularAdData` parameter in the
			// signature.
			const string __id = "adRevenue.(Lcom/singular/sdk/SingularAdData;)V";
			try {
				// `stackalloc` places the argument array on this method's stack, which is why the
				// method is `unsafe`; the buffer is only valid until the method returns, so it is
				// never stored.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `adData` becomes `IntPtr.Zero`, which JNI passes to Java as null;
				// otherwise the wrapper's existing handle is passed and no new reference is
				// created, so nothing needs deleting afterwards.
				__args [0] = new JniArgumentValue ((adData == null) ? IntPtr.Zero : ((global::Com.Singular.Sdk.SingularAdData)adData).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only the handle was copied into the argument buffer, so without this the wrapper
				// could be collected and its Java reference released while the Java method is
				// still running.
				global::System.GC.KeepAlive (adData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='clearGlobalProperties' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearGlobalProperties", "()V", "")]
		public static unsafe void ClearGlobalProperties ()
		{
			// Forwards to `clearGlobalProperties` with no arguments; whatever clearing happens is
			// done on the Java side, and `GlobalProperties` reads back the Java map afterwards.
			const string __id = "clearGlobalProperties.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='createReferrerShortLink' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.json.JSONObject'] and parameter[5][@type='com.singular.sdk.ShortLinkHandler']]"
		[global::Android.Runtime.Register ("createReferrerShortLink", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/singular/sdk/ShortLinkHandler;)V", "")]
		public static unsafe void CreateReferrerShortLink (string? baseLink, string? referrerName, string? referrerId, global::Org.Json.JSONObject? passthroughParams, global::Com.Singular.Sdk.IShortLinkHandler? shortLinkHandler)
		{
			// Five arguments in this order: three strings, a JSONObject and a ShortLinkHandler.
			// The buffer slots below must follow exactly this order.
			const string __id = "createReferrerShortLink.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/singular/sdk/ShortLinkHandler;)V";

			// Each string is copied into a new Java string held as a local reference; these three
			// are created before the `try` and are the only references this method creates and
			// must delete.
			var native_baseLink = global::Android.Runtime.JNIEnv.NewString (baseLink);
			var native_referrerName = global::Android.Runtime.JNIEnv.NewString (referrerName);
			var native_referrerId = global::Android.Runtime.JNIEnv.NewString (referrerId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_baseLink);
				__args [1] = new JniArgumentValue (native_referrerName);
				__args [2] = new JniArgumentValue (native_referrerId);
				// JSONObject is already a Java-backed wrapper, so its handle is passed directly,
				// with null sent as Java null.
				__args [3] = new JniArgumentValue ((passthroughParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object)passthroughParams).Handle);
				// The handler interface is cast to Java.Lang.Object to read its handle, so a
				// non-null handler must be an object derived from Java.Lang.Object; any other
				// implementation makes the cast throw InvalidCastException before the Java call is
				// made.
				__args [4] = new JniArgumentValue ((shortLinkHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object)shortLinkHandler).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Local references are deleted whether or not the call throws, so repeated calls
				// on a long-lived thread do not fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_baseLink);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_referrerName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_referrerId);
				// Both wrapper objects are kept alive up to this point because only their raw
				// handles were placed in the argument buffer.
				global::System.GC.KeepAlive (passthroughParams);
				global::System.GC.KeepAlive (shortLinkHandler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='customRevenue' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("customRevenue", "(Ljava/lang/String;Ljava/lang/String;D)Z", "")]
		public static unsafe bool CustomRevenue (string? eventName, string? currency, double amount)
		{
			// Smallest `customRevenue` overload: event name, currency and amount. The `D` in the
			// signature is JNI's double, so `amount` is passed with no conversion, and the Java
			// boolean result is returned as is.
			const string __id = "customRevenue.(Ljava/lang/String;Ljava/lang/String;D)Z";

			var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_currency);
				// A JniArgumentValue built from a double fills the double slot of the JNI value
				// union, which is what the `D` position in the signature expects.
				__args [2] = new JniArgumentValue (amount);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='customRevenue' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double'] and parameter[4][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("customRevenue", "(Ljava/lang/String;Ljava/lang/String;DLjava/lang/Object;)Z", "")]
		public static unsafe bool CustomRevenue (string? eventName, string? currency, double amount, global::Java.Lang.Object? purchase)
		{
			// Adds a fourth parameter typed as java.lang.Object. A call that passes a bare `null`
			// here matches this overload and the dictionary overload equally, so C# needs a cast
			// to pick one.
			const string __id = "customRevenue.(Ljava/lang/String;Ljava/lang/String;DLjava/lang/Object;)Z";

			var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_currency);
				__args [2] = new JniArgumentValue (amount);
				// Any Java-backed object can go in this slot; its handle is passed as is and the
				// wrapper is kept alive in `finally`.
				__args [3] = new JniArgumentValue (purchase == null ? IntPtr.Zero : ((global::Java.Lang.Object) purchase).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
				global::System.GC.KeepAlive (purchase);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='customRevenue' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("customRevenue", "(Ljava/lang/String;Ljava/lang/String;DLjava/lang/Object;Ljava/util/Map;)Z", "")]
		public static unsafe bool CustomRevenue (string? eventName, string? currency, double amount, global::Java.Lang.Object? purchase, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? attributes)
		{
			// The fullest `customRevenue` overload: both a purchase object and an attribute map.
			// The dictionary is the only argument that needs a conversion step besides the
			// strings.
			const string __id = "customRevenue.(Ljava/lang/String;Ljava/lang/String;DLjava/lang/Object;Ljava/util/Map;)Z";

			var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			// Converts the managed dictionary into a java.util.Map and returns a local reference
			// to it; this is why the map reference is deleted in `finally`, unlike the purchase
			// handle.
			var native_attributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_currency);
				__args [2] = new JniArgumentValue (amount);
				__args [3] = new JniArgumentValue (purchase == null ? IntPtr.Zero : ((global::Java.Lang.Object) purchase).Handle);
				__args [4] = new JniArgumentValue (native_attributes);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
				// The map reference was created by this method, so it is deleted here;
				// `attributes` is also kept alive because the conversion reads from it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributes);
				global::System.GC.KeepAlive (purchase);
				global::System.GC.KeepAlive (attributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='customRevenue' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("customRevenue", "(Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool CustomRevenue (string? eventName, string? currency, double amount, string? receipt, string? receiptSignature)
		{
			// Same name and argument count as the purchase-plus-map overload, but the signature
			// selects the String, String variant; a call with two `null` literals in the last
			// slots needs casts for C# to choose between them.
			const string __id = "customRevenue.(Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;)Z";

			var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			var native_receipt = global::Android.Runtime.JNIEnv.NewString (receipt);
			var native_receiptSignature = global::Android.Runtime.JNIEnv.NewString (receiptSignature);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_currency);
				__args [2] = new JniArgumentValue (amount);
				__args [3] = new JniArgumentValue (native_receipt);
				__args [4] = new JniArgumentValue (native_receiptSignature);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_receipt);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_receiptSignature);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='customRevenue' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='double']]"
		[global::Android.Runtime.Register ("customRevenue", "(Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ID)Z", "")]
		public static unsafe bool CustomRevenue (string? eventName, string? currency, double amount, string? productSKU, string? productName, string? productCategory, int productQuantity, double productPrice)
		{
			// Eight-slot overload. Reading the signature `(String, String, D, String, String,
			// String, I, D)` gives eight parameters, so the buffer has eight slots and quantity
			// lands in slot 6 as an int and price in slot 7 as a double.
			const string __id = "customRevenue.(Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ID)Z";

			var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			var native_productSKU = global::Android.Runtime.JNIEnv.NewString (productSKU);
			var native_productName = global::Android.Runtime.JNIEnv.NewString (productName);
			var native_productCategory = global::Android.Runtime.JNIEnv.NewString (productCategory);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_currency);
				__args [2] = new JniArgumentValue (amount);
				__args [3] = new JniArgumentValue (native_productSKU);
				__args [4] = new JniArgumentValue (native_productName);
				__args [5] = new JniArgumentValue (native_productCategory);
				// `I` in the signature is JNI's 32-bit int, which matches C# `int` exactly, so the
				// quantity needs no range check or cast.
				__args [6] = new JniArgumentValue (productQuantity);
				__args [7] = new JniArgumentValue (productPrice);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Five strings were created for this call, so five deletes follow; the int and
				// double slots hold values, not references, and need no cleanup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productSKU);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productCategory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='customRevenue' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("customRevenue", "(Ljava/lang/String;Ljava/lang/String;DLjava/util/Map;)Z", "")]
		public static unsafe bool CustomRevenue (string? eventName, string? currency, double amount, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? attributes)
		{
			// Attribute-map overload without a purchase object. With a bare `null` in the last
			// position it competes with the java.lang.Object overload, so callers must cast `null`
			// to pick one.
			const string __id = "customRevenue.(Ljava/lang/String;Ljava/lang/String;DLjava/util/Map;)Z";

			var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			var native_attributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_currency);
				__args [2] = new JniArgumentValue (amount);
				__args [3] = new JniArgumentValue (native_attributes);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributes);
				// The managed dictionary is kept alive until the call has finished, after its
				// converted Java map has been deleted.
				global::System.GC.KeepAlive (attributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='customRevenue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("customRevenue", "(Ljava/lang/String;Lorg/json/JSONObject;)Z", "")]
		public static unsafe bool CustomRevenue (string? eventName, global::Org.Json.JSONObject? json)
		{
			// The JSON overload drops currency and amount from the signature entirely; only the
			// event name string needs a local reference, while the JSONObject passes its existing
			// handle.
			const string __id = "customRevenue.(Ljava/lang/String;Lorg/json/JSONObject;)Z";

			var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object)json).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::System.GC.KeepAlive (json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='event' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("event", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Event (string? name)
		{
			// Forwards a single event name to the Java `event(String)` method and returns its
			// boolean result.
			const string __id = "event.(Ljava/lang/String;)Z";

			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='event' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("event", "(Ljava/lang/String;[Ljava/lang/Object;)Z", "")]
		public static unsafe bool Event (string? name, params global::Java.Lang.Object?[]? args)
		{
			// The Java method is varargs, which JNI sees as a trailing `[Ljava/lang/Object;`
			// array, so `params` lets C# callers write the values inline.
			const string __id = "event.(Ljava/lang/String;[Ljava/lang/Object;)Z";

			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// Builds a Java Object array from the managed array, one element per entry, as a new
			// local reference.
			var native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_args);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// Cleanup of the array only runs when the caller supplied one; with a null `args`
				// there is nothing to copy back into.
				if (args != null) {
					// Elements are copied from the Java array back into the managed array before
					// the reference is deleted, so any element the Java method replaced is visible
					// to the caller afterwards.
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
				}
				global::System.GC.KeepAlive (args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='event' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("event", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool Event (string? name, string? extra)
		{
			// Two-string overload of `event`. `Event(name, null)` fits both this and the `params`
			// overload with no better match, so a typed null is needed at the call site.
			const string __id = "event.(Ljava/lang/String;Ljava/lang/String;)Z";

			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			var native_extra = global::Android.Runtime.JNIEnv.NewString (extra);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_extra);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extra);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='eventJSON' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("eventJSON", "(Ljava/lang/String;Lorg/json/JSONObject;)Z", "")]
		public static unsafe bool EventJSON (string? name, global::Org.Json.JSONObject? json)
		{
			// Same shape as the JSON `customRevenue` overload but aimed at the Java `eventJSON`
			// method; only the name needs a local reference.
			const string __id = "eventJSON.(Ljava/lang/String;Lorg/json/JSONObject;)Z";

			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object)json).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.singular.sdk.SingularConfig']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Lcom/singular/sdk/SingularConfig;)Z", "")]
		public static unsafe bool Init (global::Android.Content.Context? context, global::Com.Singular.Sdk.SingularConfig? config)
		{
			// Passes an Android Context and a SingularConfig, both already Java-backed, so no
			// references are created and only `KeepAlive` is needed in `finally`.
			const string __id = "init.(Landroid/content/Context;Lcom/singular/sdk/SingularConfig;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Casting the Context to Java.Lang.Object gives access to its handle; a null
				// Context or config reaches Java as null rather than throwing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object)config).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='init' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool Init (global::Android.Content.Context? context, string? apiKey, string? secret)
		{
			// The second `init` overload takes two strings in place of the config object; they are
			// sent to Java as new strings and deleted after the call.
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z";

			// Both strings are converted before the `try`, and the argument order after the
			// Context follows the signature: first `apiKey`, then `secret`.
			var native_apiKey = global::Android.Runtime.JNIEnv.NewString (apiKey);
			var native_secret = global::Android.Runtime.JNIEnv.NewString (secret);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				__args [1] = new JniArgumentValue (native_apiKey);
				__args [2] = new JniArgumentValue (native_secret);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiKey);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_secret);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='limitDataSharing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("limitDataSharing", "(Z)V", "")]
		public static unsafe void InvokeLimitDataSharing (bool shouldLimitDataSharing)
		{
			// Passes one JNI boolean to the Java `limitDataSharing` method; the matching getter is
			// the `LimitDataSharing` property above.
			const string __id = "limitDataSharing.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shouldLimitDataSharing);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='onActivityPaused' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onActivityPaused", "()V", "")]
		public static unsafe void OnActivityPaused ()
		{
			// Takes no arguments and returns nothing, so the only work on this side is looking up
			// and invoking the Java method; the Java name ties it to an Activity's pause.
			const string __id = "onActivityPaused.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='onActivityResumed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onActivityResumed", "()V", "")]
		public static unsafe void OnActivityResumed ()
		{
			// Same shape as `OnActivityPaused`, forwarding to the Java resume method with no
			// arguments.
			const string __id = "onActivityResumed.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='resumeAllTracking' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resumeAllTracking", "()V", "")]
		public static unsafe void ResumeAllTracking ()
		{
			// Forwards to `resumeAllTracking`; the state it changes is held on the Java side and
			// can be read back through `IsAllTrackingStopped`.
			const string __id = "resumeAllTracking.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='revenue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("revenue", "(Ljava/lang/String;D)Z", "")]
		public static unsafe bool Revenue (string? currency, double amount)
		{
			// The simplest `revenue` overload, which unlike `customRevenue` takes no event name
			// and starts with the currency string.
			const string __id = "revenue.(Ljava/lang/String;D)Z";

			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_currency);
				__args [1] = new JniArgumentValue (amount);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='revenue' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("revenue", "(Ljava/lang/String;DLjava/lang/Object;)Z", "")]
		public static unsafe bool Revenue (string? currency, double amount, global::Java.Lang.Object? purchase)
		{
			// Adds a java.lang.Object purchase argument; because it is typed as plain Object, any
			// Java-backed wrapper is accepted and passed by handle.
			const string __id = "revenue.(Ljava/lang/String;DLjava/lang/Object;)Z";

			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_currency);
				__args [1] = new JniArgumentValue (amount);
				__args [2] = new JniArgumentValue (purchase == null ? IntPtr.Zero : ((global::Java.Lang.Object) purchase).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
				global::System.GC.KeepAlive (purchase);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='revenue' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("revenue", "(Ljava/lang/String;DLjava/lang/Object;Ljava/util/Map;)Z", "")]
		public static unsafe bool Revenue (string? currency, double amount, global::Java.Lang.Object? purchase, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? attributes)
		{
			// Purchase-plus-map variant. The map is converted and deleted here, while the purchase
			// handle is borrowed and only kept alive.
			const string __id = "revenue.(Ljava/lang/String;DLjava/lang/Object;Ljava/util/Map;)Z";

			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			var native_attributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_currency);
				__args [1] = new JniArgumentValue (amount);
				__args [2] = new JniArgumentValue (purchase == null ? IntPtr.Zero : ((global::Java.Lang.Object) purchase).Handle);
				__args [3] = new JniArgumentValue (native_attributes);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributes);
				global::System.GC.KeepAlive (purchase);
				global::System.GC.KeepAlive (attributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='revenue' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("revenue", "(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool Revenue (string? currency, double amount, string? receipt, string? receiptSignature)
		{
			// Four-parameter overload whose last two slots are strings. A call with two `null`
			// literals in those positions also fits the purchase-plus-map overload, so casts are
			// needed to choose.
			const string __id = "revenue.(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;)Z";

			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			var native_receipt = global::Android.Runtime.JNIEnv.NewString (receipt);
			var native_receiptSignature = global::Android.Runtime.JNIEnv.NewString (receiptSignature);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_currency);
				__args [1] = new JniArgumentValue (amount);
				__args [2] = new JniArgumentValue (native_receipt);
				__args [3] = new JniArgumentValue (native_receiptSignature);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_receipt);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_receiptSignature);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='revenue' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='double']]"
		[global::Android.Runtime.Register ("revenue", "(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ID)Z", "")]
		public static unsafe bool Revenue (string? currency, double amount, string? productSKU, string? productName, string? productCategory, int productQuantity, double productPrice)
		{
			// Seven-slot overload: currency in slot 0, amount in slot 1, three strings in slots 2
			// to 4, then int quantity and double price, matching `(String, D, String, String,
			// String, I, D)`.
			const string __id = "revenue.(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ID)Z";

			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			var native_productSKU = global::Android.Runtime.JNIEnv.NewString (productSKU);
			var native_productName = global::Android.Runtime.JNIEnv.NewString (productName);
			var native_productCategory = global::Android.Runtime.JNIEnv.NewString (productCategory);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_currency);
				__args [1] = new JniArgumentValue (amount);
				__args [2] = new JniArgumentValue (native_productSKU);
				__args [3] = new JniArgumentValue (native_productName);
				__args [4] = new JniArgumentValue (native_productCategory);
				__args [5] = new JniArgumentValue (productQuantity);
				__args [6] = new JniArgumentValue (productPrice);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Four Java strings were created for this call, so four deletes follow; amount,
				// quantity and price were passed by value and need no cleanup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productSKU);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productCategory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='revenue' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("revenue", "(Ljava/lang/String;DLjava/util/Map;)Z", "")]
		public static unsafe bool Revenue (string? currency, double amount, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? attributes)
		{
			// Map-only variant. A bare `null` map argument also fits the java.lang.Object
			// overload, so callers must cast to choose.
			const string __id = "revenue.(Ljava/lang/String;DLjava/util/Map;)Z";

			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			var native_attributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_currency);
				__args [1] = new JniArgumentValue (amount);
				__args [2] = new JniArgumentValue (native_attributes);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributes);
				global::System.GC.KeepAlive (attributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='revenue' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("revenue", "(Lorg/json/JSONObject;)Z", "")]
		public static unsafe bool Revenue (global::Org.Json.JSONObject? json)
		{
			// The JSON overload takes no currency or amount, so no local references are created
			// and the only cleanup is keeping the JSONObject alive.
			const string __id = "revenue.(Lorg/json/JSONObject;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object)json).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='setCustomUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCustomUserId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetCustomUserId (string? customUserId)
		{
			// Forwards one string to `setCustomUserId`; `UnsetCustomUserId` below calls the
			// matching Java method that takes no argument.
			const string __id = "setCustomUserId.(Ljava/lang/String;)V";

			var native_customUserId = global::Android.Runtime.JNIEnv.NewString (customUserId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_customUserId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_customUserId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='setDeviceCustomUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDeviceCustomUserId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetDeviceCustomUserId (string? customUserId)
		{
			// Same marshalling as `SetCustomUserId` but to a separate Java method,
			// `setDeviceCustomUserId`; the two are not interchangeable.
			const string __id = "setDeviceCustomUserId.(Ljava/lang/String;)V";

			var native_customUserId = global::Android.Runtime.JNIEnv.NewString (customUserId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_customUserId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_customUserId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='setFCMDeviceToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setFCMDeviceToken", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetFCMDeviceToken (string? fcmDeviceToken)
		{
			// Passes the token string through to the Java setter unchanged; there is no null or
			// format check on this side.
			const string __id = "setFCMDeviceToken.(Ljava/lang/String;)V";

			var native_fcmDeviceToken = global::Android.Runtime.JNIEnv.NewString (fcmDeviceToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fcmDeviceToken);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fcmDeviceToken);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='setGCMDeviceToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setGCMDeviceToken", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetGCMDeviceToken (string? gcmDeviceToken)
		{
			// Identical marshalling to `SetFCMDeviceToken`, aimed at the Java `setGCMDeviceToken`
			// method.
			const string __id = "setGCMDeviceToken.(Ljava/lang/String;)V";

			var native_gcmDeviceToken = global::Android.Runtime.JNIEnv.NewString (gcmDeviceToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_gcmDeviceToken);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_gcmDeviceToken);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='setGlobalProperty' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("setGlobalProperty", "(Ljava/lang/String;Ljava/lang/String;Z)Z", "")]
		public static unsafe bool SetGlobalProperty (string? key, string? value, bool overrideExisting)
		{
			// Sends key, value and the `overrideExisting` flag, in that order, and returns the
			// Java method's boolean; `GlobalProperties` reads the resulting map back.
			const string __id = "setGlobalProperty.(Ljava/lang/String;Ljava/lang/String;Z)Z";

			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				__args [2] = new JniArgumentValue (overrideExisting);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='setIMEI' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setIMEI", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetIMEI (string? imei)
		{
			// Forwards one string to the Java `setIMEI` method; the value is not checked or
			// changed on the C# side.
			const string __id = "setIMEI.(Ljava/lang/String;)V";

			var native_imei = global::Android.Runtime.JNIEnv.NewString (imei);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_imei);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imei);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='setWrapperNameAndVersion' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setWrapperNameAndVersion", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetWrapperNameAndVersion (string? wrapper, string? version)
		{
			// Two strings are sent in signature order, `wrapper` and then `version`; swapping the
			// arguments is not caught by the compiler because both are strings.
			const string __id = "setWrapperNameAndVersion.(Ljava/lang/String;Ljava/lang/String;)V";

			var native_wrapper = global::Android.Runtime.JNIEnv.NewString (wrapper);
			var native_version = global::Android.Runtime.JNIEnv.NewString (version);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_wrapper);
				__args [1] = new JniArgumentValue (native_version);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wrapper);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_version);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='stopAllTracking' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopAllTracking", "()V", "")]
		public static unsafe void StopAllTracking ()
		{
			// Forwards to `stopAllTracking`; `ResumeAllTracking` calls the opposite Java method
			// and `IsAllTrackingStopped` reads the state back.
			const string __id = "stopAllTracking.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='trackingOptIn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("trackingOptIn", "()V", "")]
		public static unsafe void TrackingOptIn ()
		{
			// No arguments and no result, so only the member lookup and JNI invoke happen here.
			const string __id = "trackingOptIn.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='trackingUnder13' and count(parameter)=0]"
		[global::Android.Runtime.Register ("trackingUnder13", "()V", "")]
		public static unsafe void TrackingUnder13 ()
		{
			// Same no-argument forwarding as `TrackingOptIn`, to the Java `trackingUnder13`
			// method.
			const string __id = "trackingUnder13.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='unsetCustomUserId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unsetCustomUserId", "()V", "")]
		public static unsafe void UnsetCustomUserId ()
		{
			// Counterpart of `SetCustomUserId`, calling the Java method that takes no arguments.
			const string __id = "unsetCustomUserId.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='Singular']/method[@name='unsetGlobalProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unsetGlobalProperty", "(Ljava/lang/String;)V", "")]
		public static unsafe void UnsetGlobalProperty (string? key)
		{
			// Removes a single key through the Java method, while `ClearGlobalProperties` clears
			// them all; the key string is created as a local reference and deleted after the call.
			const string __id = "unsetGlobalProperty.(Ljava/lang/String;)V";

			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

	}
}
