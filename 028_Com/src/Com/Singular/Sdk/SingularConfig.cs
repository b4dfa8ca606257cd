/*
 * Exposes the Java class com/singular/sdk/SingularConfig to C# through JNI, so managed code can
 * read and write its public fields and call its chainable with* methods, each of which returns a
 * SingularConfig. Every field property and wrapper method finds its Java member through the shared
 * static _members table by a key made of the member name and its JNI descriptor. Each one turns
 * its arguments into JNI references and releases any local reference it created in a finally
 * block. Each with* method is paired with a lazily cached delegate and a static n_ callback, so a
 * call made from Java on an object backed by a managed subclass reaches the C# virtual method. The
 * nested DDLHandler wraps a second Java class that holds a handler and a timeout, and it keeps a
 * member table of its own.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Singular.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']"
	[global::Android.Runtime.Register ("com/singular/sdk/SingularConfig", DoNotGenerateAcw=true)]
	public partial class SingularConfig : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='apiKey']"
		[Register ("apiKey")]
		public string ApiKey {
			// Reads the Java String field. GetObjectValue returns a local reference, and GetString
			// with TransferLocalRef converts it to a C# string and takes that reference over, so
			// the getter has nothing left to delete.
			get {
				// The key is the Java field name, a dot, then the field's JNI type descriptor. The
				// lookup at run time depends on both parts matching the Java class exactly, so
				// renaming the C# property is harmless but editing this string is not.
				const string __id = "apiKey.Ljava/lang/String;";
			
				// GetObjectValue goes through the static _members table, which resolves the field
				// on com/singular/sdk/SingularConfig and reads it from this object's Java peer.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the field from a fresh Java string built from value. Once SetValue stores it,
			// the Java object holds the string, so the local reference is freed in finally even if
			// SetValue throws.
			set {
				const string __id = "apiKey.Ljava/lang/String;";
			
				// NewString creates a JNI local reference. Local references are a limited
				// per-frame resource, which is why every setter that creates one pairs it with
				// DeleteLocalRef.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// This runs after the store has either finished or failed, so no path leaves
					// the local reference from NewString behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='approvedDomains']"
		[Register ("approvedDomains")]
		public global::System.Collections.IList ApprovedDomains {
			// Reads the java.util.List field and wraps it with JavaList.FromJniHandle, which takes
			// ownership of the local reference. The C# side sees the non-generic IList, so
			// elements come back typed as object.
			get {
				const string __id = "approvedDomains.Ljava/util/List;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// JavaList.ToLocalJniHandle yields a local JNI reference to a Java list for value. It
			// is stored into the field and then deleted in finally, like the string setters.
			set {
				const string __id = "approvedDomains.Ljava/util/List;";
			
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='collectOAID']"
		[Register ("collectOAID")]
		public bool CollectOAID {
			// Boolean fields use the JNI descriptor "Z" and are read straight into a C# bool, with
			// no object reference to create or release.
			get {
				const string __id = "collectOAID.Z";
			
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Primitive setters pass value through SetValue directly, which is why they need no
			// try/finally.
			set {
				const string __id = "collectOAID.Z";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='customUserId']"
		[Register ("customUserId")]
		public string CustomUserId {
			// Same read pattern as ApiKey. This property touches the Java field directly, whereas
			// WithCustomUserId further down goes through a Java method instead.
			get {
				const string __id = "customUserId.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same write pattern as ApiKey: a local string reference is created, stored, then
			// deleted in finally.
			set {
				const string __id = "customUserId.Ljava/lang/String;";
			
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='ddlHandler']"
		[Register ("ddlHandler")]
		public SingularConfig.DDLHandler DdlHandler {
			// The descriptor names the nested Java class with a $ (SingularConfig$DDLHandler).
			// GetObject wraps the returned local reference as the C# DDLHandler and takes
			// ownership of it.
			get {
				const string __id = "ddlHandler.Lcom/singular/sdk/SingularConfig$DDLHandler;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig.DDLHandler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// JNIEnv.ToLocalJniHandle yields a new local reference to value's Java object. It is
			// deleted in finally once the field holds the object.
			set {
				const string __id = "ddlHandler.Lcom/singular/sdk/SingularConfig$DDLHandler;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='enableLogging']"
		[Register ("enableLogging")]
		public bool EnableLogging {
			// Another "Z" boolean field, read with GetBooleanValue exactly like CollectOAID.
			get {
				const string __id = "enableLogging.Z";
			
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Stores the bool directly; this field is separate from anything the
			// WithLoggingEnabled method may do on the Java side.
			set {
				const string __id = "enableLogging.Z";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='espDomains']"
		[Register ("espDomains")]
		public global::System.Collections.IList EspDomains {
			// List field read like ApprovedDomains, through JavaList.FromJniHandle with ownership
			// of the local reference transferred.
			get {
				const string __id = "espDomains.Ljava/util/List;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same list write as ApprovedDomains. This is a plain field store, separate from the
			// WithESPDomains method call.
			set {
				const string __id = "espDomains.Ljava/util/List;";
			
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='facebookAppId']"
		[Register ("facebookAppId")]
		public string FacebookAppId {
			// String field read with GetString, which takes over the local reference.
			get {
				const string __id = "facebookAppId.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// String write; the local reference from NewString is released in finally.
			set {
				const string __id = "facebookAppId.Ljava/lang/String;";
			
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='fcmDeviceToken']"
		[Register ("fcmDeviceToken")]
		public string FcmDeviceToken {
			// String field read through the same GetObjectValue and GetString pair as ApiKey.
			get {
				const string __id = "fcmDeviceToken.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// String write following the ApiKey pattern.
			set {
				const string __id = "fcmDeviceToken.Ljava/lang/String;";
			
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='globalProperties']"
		[Register ("globalProperties")]
		public global::System.Collections.IDictionary GlobalProperties {
			// Reads the java.util.Map field and wraps it with JavaDictionary.FromJniHandle as a
			// non-generic IDictionary, taking ownership of the local reference.
			get {
				const string __id = "globalProperties.Ljava/util/Map;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// JavaDictionary.ToLocalJniHandle gives a local reference to a Java map for value. It
			// is stored in the field, then deleted in finally.
			set {
				const string __id = "globalProperties.Ljava/util/Map;";
			
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='imei']"
		[Register ("imei")]
		public string Imei {
			// String field read with ownership of the local reference passed to GetString.
			get {
				const string __id = "imei.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// String write with the NewString and DeleteLocalRef pairing.
			set {
				const string __id = "imei.Ljava/lang/String;";
			
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='isOpenedWithDeepLink']"
		[Register ("isOpenedWithDeepLink")]
		public bool IsOpenedWithDeepLink {
			// Boolean "Z" field, read directly without any reference handling.
			get {
				const string __id = "isOpenedWithDeepLink.Z";
			
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Direct boolean store.
			set {
				const string __id = "isOpenedWithDeepLink.Z";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='limitDataSharing']"
		[Register ("limitDataSharing")]
		public global::Java.Lang.Boolean LimitDataSharing {
			// This field is a boxed java.lang.Boolean rather than a primitive, so it is read as an
			// object reference and wrapped as Java.Lang.Boolean. Because it is a reference type,
			// it can hold null as a third state besides true and false.
			get {
				const string __id = "limitDataSharing.Ljava/lang/Boolean;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Because the field is an object, the setter needs a local reference from
			// ToLocalJniHandle and deletes it in finally, unlike the primitive bool setters.
			set {
				const string __id = "limitDataSharing.Ljava/lang/Boolean;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='linkCallback']"
		[Register ("linkCallback")]
		public ISingularLinkHandler LinkCallback {
			// The field's Java type is the interface SingularLinkHandler, so GetObject wraps the
			// reference as ISingularLinkHandler and takes ownership of the local reference.
			get {
				const string __id = "linkCallback.Lcom/singular/sdk/SingularLinkHandler;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.ISingularLinkHandler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// value's Java object is passed as a fresh local reference, which is deleted after the
			// store.
			set {
				const string __id = "linkCallback.Lcom/singular/sdk/SingularLinkHandler;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='logLevel']"
		[Register ("logLevel")]
		public int LogLevel {
			// "I" is the JNI descriptor for a 32-bit int, read with GetInt32Value. This code
			// applies no range check to the level.
			get {
				const string __id = "logLevel.I";
			
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// The int is stored as given; any meaning or limit for the level lies with the Java
			// side.
			set {
				const string __id = "logLevel.I";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='openUri']"
		[Register ("openUri")]
		public global::Android.Net.Uri OpenUri {
			// An android.net.Uri field, wrapped with GetObject as Android.Net.Uri, taking over the
			// local reference.
			get {
				const string __id = "openUri.Landroid/net/Uri;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Android.Net.Uri> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Uri write using a temporary local reference that is released in finally.
			set {
				const string __id = "openUri.Landroid/net/Uri;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='secret']"
		[Register ("secret")]
		public string Secret {
			// String field read like ApiKey. It is the same Java field the two-argument
			// constructor receives its second string for.
			get {
				const string __id = "secret.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// String write following the same local-reference discipline.
			set {
				const string __id = "secret.Ljava/lang/String;";
			
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='sessionTimeoutSec']"
		[Register ("sessionTimeoutSec")]
		public long SessionTimeoutSec {
			// "J" is the JNI descriptor for a 64-bit long, read with GetInt64Value. No unit
			// conversion is done here, so the value is passed exactly as the Java field holds it.
			get {
				const string __id = "sessionTimeoutSec.J";
			
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			// The long is stored unchanged, with no validation for zero or negative values.
			set {
				const string __id = "sessionTimeoutSec.J";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='shortlinkTimeoutSec']"
		[Register ("shortlinkTimeoutSec")]
		public long ShortlinkTimeoutSec {
			// Another "J" long field, read through GetInt64Value.
			get {
				const string __id = "shortlinkTimeoutSec.J";
			
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			// Stored as given, like SessionTimeoutSec.
			set {
				const string __id = "shortlinkTimeoutSec.J";
			
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/field[@name='singularLink']"
		[Register ("singularLink")]
		public global::Android.Net.Uri SingularLink {
			// Uri field read like OpenUri, with ownership of the local reference taken by
			// GetObject.
			get {
				const string __id = "singularLink.Landroid/net/Uri;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Android.Net.Uri> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Uri write through a temporary local reference deleted in finally.
			set {
				const string __id = "singularLink.Landroid/net/Uri;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Returns the JNI class handle that _members resolved for com/singular/sdk/SingularConfig,
		/// for code that needs the Java class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same static member table that every field and method
		/// wrapper in this class uses.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this class's JNI class handle to the base type, taken from the same _members
		/// table as class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the managed type tied to _members, which is typeof(SingularConfig) as given
		/// where _members is created.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object from a raw reference instead of creating one. transfer
		/// says whether this wrapper takes ownership of that reference.
		/// </summary>
		protected SingularConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/constructor[@name='SingularConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SingularConfig (string apiKey, string secret) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. If a handle is already present by now, a Java
			// peer already exists for this instance, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references before the try, and the finally deletes both
			// whether construction succeeds or throws.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_secret = JNIEnv.NewString (secret);
			try {
				// The argument array lives on the stack for this call only. Its order, apiKey then
				// secret, must follow the two String parameters in the constructor descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_apiKey);
				__args [1] = new JniArgumentValue (native_secret);
				// StartCreateInstance is given GetType() rather than typeof(SingularConfig), so a
				// managed subclass gets the Java class that matches its own type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// Binds this wrapper to the new Java object and takes over the local reference.
				// This has to happen before FinishCreateInstance, which runs against this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction using the same descriptor and arguments as
				// StartCreateInstance; the two calls must agree.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the argument strings; the constructed Java object keeps whatever it took
				// from them.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_secret);
			}
		}

		/// <summary>
		/// Holds the delegate Java uses to call into n_WithCustomUserId_Ljava_lang_String_. It
		/// stays null until the handler getter first runs.
		/// </summary>
		static Delegate cb_withCustomUserId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on WithCustomUserId, which is how
		/// the binding runtime finds it. It builds the delegate once and returns the cached one on
		/// every later call.
		/// </summary>
		static Delegate GetWithCustomUserId_Ljava_lang_String_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static callback. The delegate type in the
			// cast must have the same parameter and return shape as
			// n_WithCustomUserId_Ljava_lang_String_.
			if (cb_withCustomUserId_Ljava_lang_String_ == null)
				cb_withCustomUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCustomUserId_Ljava_lang_String_);
			return cb_withCustomUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls withCustomUserId on a managed-backed object. It rebuilds C#
		/// values from the raw JNI arguments and forwards to the virtual WithCustomUserId, so a C#
		/// override runs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithCustomUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customUserId)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame, and
			// this wrapper must not delete it.
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument string is read without taking ownership, for the same reason as
			// native__this.
			string customUserId = JNIEnv.GetString (native_customUserId, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back as a new local reference, which the Java caller
			// then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithCustomUserId (customUserId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withCustomUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withCustomUserId", "(Ljava/lang/String;)Lcom/singular/sdk/SingularConfig;", "GetWithCustomUserId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithCustomUserId (string customUserId)
		{
			// Method key: Java name, a dot, then the JNI descriptor. Here that is one String
			// parameter and a SingularConfig return.
			const string __id = "withCustomUserId.(Ljava/lang/String;)Lcom/singular/sdk/SingularConfig;";

			// Converts the argument to a Java string before the try, so the finally can always
			// delete it.
			IntPtr native_customUserId = JNIEnv.NewString (customUserId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_customUserId);
				// Calls the Java method withCustomUserId through JNI virtual dispatch, passing the
				// single string argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as a SingularConfig, with GetObject taking over the
				// local reference.
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_customUserId);
			}
		}

		/// <summary>
		/// Cached delegate for the withDDLHandler callback, filled on first use.
		/// </summary>
		static Delegate cb_withDDLHandler_Lcom_singular_sdk_DeferredDeepLinkHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for
		/// n_WithDDLHandler_Lcom_singular_sdk_DeferredDeepLinkHandler_. It is referenced by name
		/// from the Register attribute on WithDDLHandler.
		/// </summary>
		static Delegate GetWithDDLHandler_Lcom_singular_sdk_DeferredDeepLinkHandler_Handler ()
		{
			if (cb_withDDLHandler_Lcom_singular_sdk_DeferredDeepLinkHandler_ == null)
				cb_withDDLHandler_Lcom_singular_sdk_DeferredDeepLinkHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDDLHandler_Lcom_singular_sdk_DeferredDeepLinkHandler_);
			return cb_withDDLHandler_Lcom_singular_sdk_DeferredDeepLinkHandler_;
		}

		/// <summary>
		/// Java-to-C# bridge for withDDLHandler. It wraps the handler reference without owning it
		/// and forwards to the virtual method.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithDDLHandler_Lcom_singular_sdk_DeferredDeepLinkHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming handler reference is wrapped as IDeferredDeepLinkHandler with
			// DoNotTransfer, because the Java caller still owns it.
			global::Com.Singular.Sdk.IDeferredDeepLinkHandler handler = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.IDeferredDeepLinkHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDDLHandler (handler));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withDDLHandler' and count(parameter)=1 and parameter[1][@type='com.singular.sdk.DeferredDeepLinkHandler']]"
		[Register ("withDDLHandler", "(Lcom/singular/sdk/DeferredDeepLinkHandler;)Lcom/singular/sdk/SingularConfig;", "GetWithDDLHandler_Lcom_singular_sdk_DeferredDeepLinkHandler_Handler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithDDLHandler (global::Com.Singular.Sdk.IDeferredDeepLinkHandler handler)
		{
			// The descriptor takes a DeferredDeepLinkHandler and returns SingularConfig. The C#
			// parameter is the IDeferredDeepLinkHandler interface.
			const string __id = "withDDLHandler.(Lcom/singular/sdk/DeferredDeepLinkHandler;)Lcom/singular/sdk/SingularConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No local reference is created here: the handler's existing Handle is passed, or
				// IntPtr.Zero for null. The cast means a non-null handler must derive from
				// Java.Lang.Object, or an InvalidCastException is thrown.
				__args [0] = new JniArgumentValue (((handler is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle));
				// Invokes withDDLHandler on the Java peer through JNI virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the handler wrapper reachable until the JNI call has returned, so its
				// Handle is not released mid-call. There is nothing to delete, since no new
				// reference was made.
				global::System.GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Cached delegate for the withDDLTimeoutInSec callback.
		/// </summary>
		static Delegate cb_withDDLTimeoutInSec_J;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_WithDDLTimeoutInSec_J on first request, then reuses it.
		/// </summary>
		static Delegate GetWithDDLTimeoutInSec_JHandler ()
		{
			if (cb_withDDLTimeoutInSec_J == null)
				cb_withDDLTimeoutInSec_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_WithDDLTimeoutInSec_J);
			return cb_withDDLTimeoutInSec_J;
		}

		/// <summary>
		/// Bridge from Java for withDDLTimeoutInSec. The long arrives by value and needs no
		/// conversion.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithDDLTimeoutInSec_J (IntPtr jnienv, IntPtr native__this, long timeout)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the returned object needs a reference, created as a local reference for the
			// Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDDLTimeoutInSec (timeout));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withDDLTimeoutInSec' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("withDDLTimeoutInSec", "(J)Lcom/singular/sdk/SingularConfig;", "GetWithDDLTimeoutInSec_JHandler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithDDLTimeoutInSec (long timeout)
		{
			// The "(J)" descriptor means one 64-bit long argument. A C# long maps to it exactly,
			// with no narrowing.
			const string __id = "withDDLTimeoutInSec.(J)Lcom/singular/sdk/SingularConfig;";

			// No reference arguments are involved, so there is no try/finally. The timeout is
			// copied into the stack argument slot as is, with no check for zero or negative
			// values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			// Invokes withDDLTimeoutInSec through JNI virtual dispatch with the long in the only
			// slot.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned reference is wrapped as SingularConfig, and GetObject takes ownership
			// of it.
			return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the withESPDomains callback.
		/// </summary>
		static Delegate cb_withESPDomains_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_WithESPDomains_Ljava_util_List_ on first use.
		/// </summary>
		static Delegate GetWithESPDomains_Ljava_util_List_Handler ()
		{
			if (cb_withESPDomains_Ljava_util_List_ == null)
				cb_withESPDomains_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithESPDomains_Ljava_util_List_);
			return cb_withESPDomains_Ljava_util_List_;
		}

		/// <summary>
		/// Bridge from Java for withESPDomains. It wraps the incoming java.util.List and forwards
		/// it to the virtual method.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithESPDomains_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_espDomains)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<string>.FromJniHandle presents the Java list as IList<string> without
			// taking ownership, because the Java caller keeps the reference.
			global::System.Collections.Generic.IList<string> espDomains = global::Android.Runtime.JavaList<string>.FromJniHandle (native_espDomains, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithESPDomains (espDomains));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withESPDomains' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("withESPDomains", "(Ljava/util/List;)Lcom/singular/sdk/SingularConfig;", "GetWithESPDomains_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithESPDomains (global::System.Collections.Generic.IList<string> espDomains)
		{
			// The descriptor names java.util.List with no element type. The string element type
			// comes only from the C# signature.
			const string __id = "withESPDomains.(Ljava/util/List;)Lcom/singular/sdk/SingularConfig;";

			// ToLocalJniHandle produces a local reference to a Java list for espDomains. It is
			// made before the try so the finally can delete it.
			IntPtr native_espDomains = JavaList<string>.ToLocalJniHandle (espDomains);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_espDomains);
				// Invokes withESPDomains with the list reference as its single argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list reference created before the try.
				JNIEnv.DeleteLocalRef (native_espDomains);
				// Keeps the managed list alive until the Java call and the cleanup are done.
				global::System.GC.KeepAlive (espDomains);
			}
		}

		/// <summary>
		/// Cached delegate for the withFCMDeviceToken callback.
		/// </summary>
		static Delegate cb_withFCMDeviceToken_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate wrapping n_WithFCMDeviceToken_Ljava_lang_String_.
		/// </summary>
		static Delegate GetWithFCMDeviceToken_Ljava_lang_String_Handler ()
		{
			if (cb_withFCMDeviceToken_Ljava_lang_String_ == null)
				cb_withFCMDeviceToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithFCMDeviceToken_Ljava_lang_String_);
			return cb_withFCMDeviceToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge from Java for withFCMDeviceToken, following the same steps as the
		/// WithCustomUserId bridge.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithFCMDeviceToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fcmDeviceToken)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The token is read from the caller-owned reference with DoNotTransfer.
			string fcmDeviceToken = JNIEnv.GetString (native_fcmDeviceToken, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithFCMDeviceToken (fcmDeviceToken));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withFCMDeviceToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withFCMDeviceToken", "(Ljava/lang/String;)Lcom/singular/sdk/SingularConfig;", "GetWithFCMDeviceToken_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithFCMDeviceToken (string fcmDeviceToken)
		{
			// One String parameter returning SingularConfig, the same shape as withCustomUserId.
			const string __id = "withFCMDeviceToken.(Ljava/lang/String;)Lcom/singular/sdk/SingularConfig;";

			// Creates a local reference for the token, which the finally deletes.
			IntPtr native_fcmDeviceToken = JNIEnv.NewString (fcmDeviceToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fcmDeviceToken);
				// Invokes withFCMDeviceToken through JNI virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the token string after the call.
				JNIEnv.DeleteLocalRef (native_fcmDeviceToken);
			}
		}

		/// <summary>
		/// Cached delegate for the withFacebookAppId callback.
		/// </summary>
		static Delegate cb_withFacebookAppId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_WithFacebookAppId_Ljava_lang_String_ delegate once and returns the cached
		/// copy on later calls.
		/// </summary>
		static Delegate GetWithFacebookAppId_Ljava_lang_String_Handler ()
		{
			if (cb_withFacebookAppId_Ljava_lang_String_ == null)
				cb_withFacebookAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithFacebookAppId_Ljava_lang_String_);
			return cb_withFacebookAppId_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge from Java for withFacebookAppId. It unwraps the string argument and forwards to
		/// the virtual method.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithFacebookAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_facebookAppId)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Read without taking ownership, because the reference belongs to the Java caller.
			string facebookAppId = JNIEnv.GetString (native_facebookAppId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithFacebookAppId (facebookAppId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withFacebookAppId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withFacebookAppId", "(Ljava/lang/String;)Lcom/singular/sdk/SingularConfig;", "GetWithFacebookAppId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithFacebookAppId (string facebookAppId)
		{
			// Single String parameter; the result is wrapped as SingularConfig.
			const string __id = "withFacebookAppId.(Ljava/lang/String;)Lcom/singular/sdk/SingularConfig;";

			// Creates a local reference for the id, released in finally.
			IntPtr native_facebookAppId = JNIEnv.NewString (facebookAppId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_facebookAppId);
				// Invokes withFacebookAppId through JNI virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument reference made before the try.
				JNIEnv.DeleteLocalRef (native_facebookAppId);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument withGlobalProperty callback.
		/// </summary>
		static Delegate cb_withGlobalProperty_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for
		/// n_WithGlobalProperty_Ljava_lang_String_Ljava_lang_String_Z. Its cast type differs from
		/// the one-argument handlers because the callback takes two references and a bool.
		/// </summary>
		static Delegate GetWithGlobalProperty_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_withGlobalProperty_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_withGlobalProperty_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_WithGlobalProperty_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_withGlobalProperty_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Bridge from Java for withGlobalProperty. Both strings are read without ownership, and
		/// overrideExisting arrives as a plain bool.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithGlobalProperty_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value, bool overrideExisting)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Forwards key, value and overrideExisting in that order, then returns the result as a
			// new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithGlobalProperty (key, value, overrideExisting));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withGlobalProperty' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("withGlobalProperty", "(Ljava/lang/String;Ljava/lang/String;Z)Lcom/singular/sdk/SingularConfig;", "GetWithGlobalProperty_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithGlobalProperty (string key, string value, bool overrideExisting)
		{
			// The descriptor is two Strings then "Z" for the boolean. The stack argument slots
			// below must follow that order.
			const string __id = "withGlobalProperty.(Ljava/lang/String;Ljava/lang/String;Z)Lcom/singular/sdk/SingularConfig;";

			// Two local string references are created before the try, and both are deleted in
			// finally.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				// overrideExisting goes into the third slot as a JNI boolean. What a duplicate key
				// does is decided by the Java method, not here.
				__args [2] = new JniArgumentValue (overrideExisting);
				// Invokes withGlobalProperty with key, value and flag.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases both argument strings whether the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for the withIMEI callback.
		/// </summary>
		static Delegate cb_withIMEI_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_WithIMEI_Ljava_lang_String_ on first request.
		/// </summary>
		static Delegate GetWithIMEI_Ljava_lang_String_Handler ()
		{
			if (cb_withIMEI_Ljava_lang_String_ == null)
				cb_withIMEI_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIMEI_Ljava_lang_String_);
			return cb_withIMEI_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge from Java for withIMEI, following the same steps as the other single-string
		/// callbacks.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithIMEI_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imei)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the imei argument from a caller-owned reference, so ownership is not taken.
			string imei = JNIEnv.GetString (native_imei, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithIMEI (imei));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withIMEI' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withIMEI", "(Ljava/lang/String;)Lcom/singular/sdk/SingularConfig;", "GetWithIMEI_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithIMEI (string imei)
		{
			// One String argument; SingularConfig return.
			const string __id = "withIMEI.(Ljava/lang/String;)Lcom/singular/sdk/SingularConfig;";

			// Creates a local reference for imei, deleted in finally.
			IntPtr native_imei = JNIEnv.NewString (imei);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_imei);
				// Invokes withIMEI through JNI virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the imei string after the call.
				JNIEnv.DeleteLocalRef (native_imei);
			}
		}

		/// <summary>
		/// Cached delegate for the withLimitDataSharing callback.
		/// </summary>
		static Delegate cb_withLimitDataSharing_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_WithLimitDataSharing_Z in a delegate.
		/// </summary>
		static Delegate GetWithLimitDataSharing_ZHandler ()
		{
			if (cb_withLimitDataSharing_Z == null)
				cb_withLimitDataSharing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithLimitDataSharing_Z);
			return cb_withLimitDataSharing_Z;
		}

		/// <summary>
		/// Bridge from Java for withLimitDataSharing. The flag arrives as a plain bool, with no
		/// reference to unwrap.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithLimitDataSharing_Z (IntPtr jnienv, IntPtr native__this, bool shouldLimitDataSharing)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithLimitDataSharing (shouldLimitDataSharing));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withLimitDataSharing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withLimitDataSharing", "(Z)Lcom/singular/sdk/SingularConfig;", "GetWithLimitDataSharing_ZHandler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithLimitDataSharing (bool shouldLimitDataSharing)
		{
			// This method takes a primitive boolean ("Z"), unlike the LimitDataSharing field,
			// which is a boxed Boolean that can hold null.
			const string __id = "withLimitDataSharing.(Z)Lcom/singular/sdk/SingularConfig;";

			// With only a primitive argument, there is no reference to create or free, so no
			// try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (shouldLimitDataSharing);
			// Invokes withLimitDataSharing with the flag.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned reference as SingularConfig, taking ownership of it.
			return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the withLogLevel callback.
		/// </summary>
		static Delegate cb_withLogLevel_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_WithLogLevel_I delegate on first use.
		/// </summary>
		static Delegate GetWithLogLevel_IHandler ()
		{
			if (cb_withLogLevel_I == null)
				cb_withLogLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithLogLevel_I);
			return cb_withLogLevel_I;
		}

		/// <summary>
		/// Bridge from Java for withLogLevel. The int is passed through unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithLogLevel_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithLogLevel (level));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withLogLevel", "(I)Lcom/singular/sdk/SingularConfig;", "GetWithLogLevel_IHandler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithLogLevel (int level)
		{
			// "(I)" means a single 32-bit int argument, matching a C# int.
			const string __id = "withLogLevel.(I)Lcom/singular/sdk/SingularConfig;";

			// The level is copied into the argument slot as is; this code enforces no range.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			// Invokes withLogLevel through JNI virtual dispatch.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned reference, taking ownership.
			return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the parameterless withLoggingEnabled callback.
		/// </summary>
		static Delegate cb_withLoggingEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_WithLoggingEnabled delegate once. Its cast type carries only the
		/// environment and this pointers.
		/// </summary>
		static Delegate GetWithLoggingEnabledHandler ()
		{
			if (cb_withLoggingEnabled == null)
				cb_withLoggingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WithLoggingEnabled);
			return cb_withLoggingEnabled;
		}

		/// <summary>
		/// Bridge from Java for withLoggingEnabled. It only needs to wrap this before forwarding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithLoggingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithLoggingEnabled ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withLoggingEnabled' and count(parameter)=0]"
		[Register ("withLoggingEnabled", "()Lcom/singular/sdk/SingularConfig;", "GetWithLoggingEnabledHandler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithLoggingEnabled ()
		{
			// The "()" descriptor means no arguments.
			const string __id = "withLoggingEnabled.()Lcom/singular/sdk/SingularConfig;";

			// With no parameters, null is passed as the argument pointer instead of a stack array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned reference as SingularConfig, taking ownership.
			return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the parameterless withOAIDCollection callback.
		/// </summary>
		static Delegate cb_withOAIDCollection;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_WithOAIDCollection.
		/// </summary>
		static Delegate GetWithOAIDCollectionHandler ()
		{
			if (cb_withOAIDCollection == null)
				cb_withOAIDCollection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WithOAIDCollection);
			return cb_withOAIDCollection;
		}

		/// <summary>
		/// Bridge from Java for withOAIDCollection, with nothing to unwrap but this.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithOAIDCollection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithOAIDCollection ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withOAIDCollection' and count(parameter)=0]"
		[Register ("withOAIDCollection", "()Lcom/singular/sdk/SingularConfig;", "GetWithOAIDCollectionHandler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithOAIDCollection ()
		{
			// No arguments, so the descriptor is "()" with a SingularConfig return.
			const string __id = "withOAIDCollection.()Lcom/singular/sdk/SingularConfig;";

			// Passes null for the argument pointer because the Java method takes nothing.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned reference, taking ownership.
			return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the withOpenURI callback.
		/// </summary>
		static Delegate cb_withOpenURI_Landroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_WithOpenURI_Landroid_net_Uri_ delegate on first request.
		/// </summary>
		static Delegate GetWithOpenURI_Landroid_net_Uri_Handler ()
		{
			if (cb_withOpenURI_Landroid_net_Uri_ == null)
				cb_withOpenURI_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithOpenURI_Landroid_net_Uri_);
			return cb_withOpenURI_Landroid_net_Uri_;
		}

		/// <summary>
		/// Bridge from Java for withOpenURI. The Uri is wrapped without taking the caller's
		/// reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithOpenURI_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_openUri)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with DoNotTransfer maps the Java Uri to an Android.Net.Uri wrapper and
			// leaves the reference with Java.
			global::Android.Net.Uri openUri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_openUri, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithOpenURI (openUri));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withOpenURI' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("withOpenURI", "(Landroid/net/Uri;)Lcom/singular/sdk/SingularConfig;", "GetWithOpenURI_Landroid_net_Uri_Handler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithOpenURI (global::Android.Net.Uri openUri)
		{
			// One android.net.Uri parameter; SingularConfig return.
			const string __id = "withOpenURI.(Landroid/net/Uri;)Lcom/singular/sdk/SingularConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Uri's existing Handle, or IntPtr.Zero when openUri is null, so no
				// local reference needs deleting.
				__args [0] = new JniArgumentValue (((openUri is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) openUri).Handle));
				// Invokes withOpenURI through JNI virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Uri wrapper alive across the JNI call so its handle stays valid.
				global::System.GC.KeepAlive (openUri);
			}
		}

		/// <summary>
		/// Cached delegate for the withSessionTimeoutInSec callback.
		/// </summary>
		static Delegate cb_withSessionTimeoutInSec_J;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_WithSessionTimeoutInSec_J.
		/// </summary>
		static Delegate GetWithSessionTimeoutInSec_JHandler ()
		{
			if (cb_withSessionTimeoutInSec_J == null)
				cb_withSessionTimeoutInSec_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_WithSessionTimeoutInSec_J);
			return cb_withSessionTimeoutInSec_J;
		}

		/// <summary>
		/// Bridge from Java for withSessionTimeoutInSec. The long timeout is passed straight
		/// through.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithSessionTimeoutInSec_J (IntPtr jnienv, IntPtr native__this, long timeout)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithSessionTimeoutInSec (timeout));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withSessionTimeoutInSec' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("withSessionTimeoutInSec", "(J)Lcom/singular/sdk/SingularConfig;", "GetWithSessionTimeoutInSec_JHandler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithSessionTimeoutInSec (long timeout)
		{
			// Single 64-bit long argument, the same shape as withDDLTimeoutInSec.
			const string __id = "withSessionTimeoutInSec.(J)Lcom/singular/sdk/SingularConfig;";

			// The timeout is placed in the argument slot unchanged. A primitive needs no cleanup,
			// so there is no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			// Invokes withSessionTimeoutInSec through JNI virtual dispatch.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned reference, taking ownership.
			return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the two-argument withSingularLink overload. Each of the four
		/// overloads has its own field, because each callback has a different signature.
		/// </summary>
		static Delegate cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the Intent-and-handler callback on first request.
		/// </summary>
		static Delegate GetWithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_Handler ()
		{
			if (cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_ == null)
				cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_WithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_);
			return cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_;
		}

		/// <summary>
		/// Bridge from Java for the two-argument withSingularLink. It wraps the Intent and the
		/// handler without owning their references.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native_handler)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			global::Com.Singular.Sdk.ISingularLinkHandler handler = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.ISingularLinkHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks the two-argument WithSingularLink, so a C# override of
			// that overload runs.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithSingularLink (intent, handler));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withSingularLink' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='com.singular.sdk.SingularLinkHandler']]"
		[Register ("withSingularLink", "(Landroid/content/Intent;Lcom/singular/sdk/SingularLinkHandler;)Lcom/singular/sdk/SingularConfig;", "GetWithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_Handler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithSingularLink (global::Android.Content.Intent intent, global::Com.Singular.Sdk.ISingularLinkHandler handler)
		{
			// Descriptor for withSingularLink(Intent, SingularLinkHandler). It must match exactly
			// to tell it apart from the other three overloads of the same Java name.
			const string __id = "withSingularLink.(Landroid/content/Intent;Lcom/singular/sdk/SingularLinkHandler;)Lcom/singular/sdk/SingularConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Uses the Intent's existing Handle, or IntPtr.Zero for null. No local reference
				// is created.
				__args [0] = new JniArgumentValue (((intent is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle));
				// The handler must derive from Java.Lang.Object when non-null, because of this
				// cast, or an InvalidCastException is thrown.
				__args [1] = new JniArgumentValue (((handler is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle));
				// Invokes this overload through JNI virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers are kept alive until the call has returned, because only their raw
				// handles were passed.
				global::System.GC.KeepAlive (intent);
				global::System.GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Cached delegate for the overload that adds a list of supported domains.
		/// </summary>
		static Delegate cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the Intent, handler and List callback once.
		/// </summary>
		static Delegate GetWithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_Ljava_util_List_Handler ()
		{
			if (cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_Ljava_util_List_ == null)
				cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_WithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_Ljava_util_List_);
			return cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_Ljava_util_List_;
		}

		/// <summary>
		/// Bridge from Java for withSingularLink(Intent, SingularLinkHandler, List). All three
		/// references are wrapped with DoNotTransfer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native_handler, IntPtr native_supportedDomains)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			global::Com.Singular.Sdk.ISingularLinkHandler handler = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.ISingularLinkHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			// The Java list is shown to C# as IList<string>, with the caller keeping its
			// reference.
			global::System.Collections.Generic.IList<string> supportedDomains = global::Android.Runtime.JavaList<string>.FromJniHandle (native_supportedDomains, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithSingularLink (intent, handler, supportedDomains));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withSingularLink' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='com.singular.sdk.SingularLinkHandler'] and parameter[3][@type='java.util.List']]"
		[Register ("withSingularLink", "(Landroid/content/Intent;Lcom/singular/sdk/SingularLinkHandler;Ljava/util/List;)Lcom/singular/sdk/SingularConfig;", "GetWithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithSingularLink (global::Android.Content.Intent intent, global::Com.Singular.Sdk.ISingularLinkHandler handler, global::System.Collections.Generic.IList<string> supportedDomains)
		{
			// Three parameters ending in java.util.List; the argument slots follow that order.
			const string __id = "withSingularLink.(Landroid/content/Intent;Lcom/singular/sdk/SingularLinkHandler;Ljava/util/List;)Lcom/singular/sdk/SingularConfig;";

			// Only the list needs a new local reference. The Intent and the handler are passed by
			// their existing handles.
			IntPtr native_supportedDomains = JavaList<string>.ToLocalJniHandle (supportedDomains);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((intent is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle));
				__args [1] = new JniArgumentValue (((handler is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle));
				// The list reference goes in the third slot, after the Intent and the handler.
				__args [2] = new JniArgumentValue (native_supportedDomains);
				// Invokes the three-argument list overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list reference created before the try; the Intent and handler
				// handles are not deleted because they were not created here.
				JNIEnv.DeleteLocalRef (native_supportedDomains);
				// Keeps the Intent, handler and list wrappers reachable until after the call.
				global::System.GC.KeepAlive (intent);
				global::System.GC.KeepAlive (handler);
				global::System.GC.KeepAlive (supportedDomains);
			}
		}

		/// <summary>
		/// Cached delegate for the overload that takes a short-link timeout as a long.
		/// </summary>
		static Delegate cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_J;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the Intent, handler and long callback.
		/// </summary>
		static Delegate GetWithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_JHandler ()
		{
			if (cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_J == null)
				cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_L) n_WithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_J);
			return cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_J;
		}

		/// <summary>
		/// Bridge from Java for withSingularLink(Intent, SingularLinkHandler, long). The timeout
		/// arrives by value.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_J (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native_handler, long shortlinkTimeoutSec)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			global::Com.Singular.Sdk.ISingularLinkHandler handler = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.ISingularLinkHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			// Forwards to the long overload of WithSingularLink. The C# compiler chooses it by the
			// long argument.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithSingularLink (intent, handler, shortlinkTimeoutSec));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withSingularLink' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='com.singular.sdk.SingularLinkHandler'] and parameter[3][@type='long']]"
		[Register ("withSingularLink", "(Landroid/content/Intent;Lcom/singular/sdk/SingularLinkHandler;J)Lcom/singular/sdk/SingularConfig;", "GetWithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_JHandler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithSingularLink (global::Android.Content.Intent intent, global::Com.Singular.Sdk.ISingularLinkHandler handler, long shortlinkTimeoutSec)
		{
			// The descriptor ends in "J", which separates this overload from the List overload
			// that has the same parameter count.
			const string __id = "withSingularLink.(Landroid/content/Intent;Lcom/singular/sdk/SingularLinkHandler;J)Lcom/singular/sdk/SingularConfig;";
			try {
				// Three slots: two object handles, then the long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((intent is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle));
				__args [1] = new JniArgumentValue (((handler is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle));
				// shortlinkTimeoutSec is passed unchanged, with no check for zero or negative
				// values.
				__args [2] = new JniArgumentValue (shortlinkTimeoutSec);
				// Invokes the long overload through JNI virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// No reference was created, so the finally only keeps the two wrappers alive.
				global::System.GC.KeepAlive (intent);
				global::System.GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Cached delegate for the four-argument overload that takes both a timeout and a domain
		/// list.
		/// </summary>
		static Delegate cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_JLjava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the four-argument callback on first use.
		/// </summary>
		static Delegate GetWithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_JLjava_util_List_Handler ()
		{
			if (cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_JLjava_util_List_ == null)
				cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_JLjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJL_L) n_WithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_JLjava_util_List_);
			return cb_withSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_JLjava_util_List_;
		}

		/// <summary>
		/// Bridge from Java for the four-argument withSingularLink. It wraps the Intent, the
		/// handler and the list, and takes the long as is.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
		static IntPtr n_WithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_JLjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native_handler, long shortlinkTimeoutSec, IntPtr native_supportedDomains)
		{
			global::Com.Singular.Sdk.SingularConfig __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.SingularConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			global::Com.Singular.Sdk.ISingularLinkHandler handler = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.ISingularLinkHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			// The supportedDomains list is wrapped without ownership, like the other incoming
			// references.
			global::System.Collections.Generic.IList<string> supportedDomains = global::Android.Runtime.JavaList<string>.FromJniHandle (native_supportedDomains, JniHandleOwnership.DoNotTransfer);
			// Forwards all four values in the Java order: intent, handler, timeout, domains.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithSingularLink (intent, handler, shortlinkTimeoutSec, supportedDomains));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig']/method[@name='withSingularLink' and count(parameter)=4 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='com.singular.sdk.SingularLinkHandler'] and parameter[3][@type='long'] and parameter[4][@type='java.util.List']]"
		[Register ("withSingularLink", "(Landroid/content/Intent;Lcom/singular/sdk/SingularLinkHandler;JLjava/util/List;)Lcom/singular/sdk/SingularConfig;", "GetWithSingularLink_Landroid_content_Intent_Lcom_singular_sdk_SingularLinkHandler_JLjava_util_List_Handler")]
		public virtual unsafe global::Com.Singular.Sdk.SingularConfig WithSingularLink (global::Android.Content.Intent intent, global::Com.Singular.Sdk.ISingularLinkHandler handler, long shortlinkTimeoutSec, global::System.Collections.Generic.IList<string> supportedDomains)
		{
			// The descriptor order is Intent, handler, "J" long, then List, and the four slots
			// below must follow it.
			const string __id = "withSingularLink.(Landroid/content/Intent;Lcom/singular/sdk/SingularLinkHandler;JLjava/util/List;)Lcom/singular/sdk/SingularConfig;";

			// Creates a local reference for the domain list before the try so the finally can free
			// it.
			IntPtr native_supportedDomains = JavaList<string>.ToLocalJniHandle (supportedDomains);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((intent is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle));
				__args [1] = new JniArgumentValue (((handler is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle));
				// The long timeout takes the third slot, between the handler and the list.
				__args [2] = new JniArgumentValue (shortlinkTimeoutSec);
				// The list reference takes the last slot.
				__args [3] = new JniArgumentValue (native_supportedDomains);
				// Invokes the four-argument overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.SingularConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the list reference, the only one created in this method.
				JNIEnv.DeleteLocalRef (native_supportedDomains);
				// Keeps every managed argument reachable until the JNI call has finished.
				global::System.GC.KeepAlive (intent);
				global::System.GC.KeepAlive (handler);
				global::System.GC.KeepAlive (supportedDomains);
			}
		}

		/// <summary>
		/// The single member table behind every field, method and constructor lookup in
		/// SingularConfig. It binds the Java class name to typeof(SingularConfig), and that class
		/// name must agree with the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/SingularConfig", typeof (SingularConfig));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig.DDLHandler']"
		[global::Android.Runtime.Register ("com/singular/sdk/SingularConfig$DDLHandler", DoNotGenerateAcw=true)]
		public partial class DDLHandler : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig.DDLHandler']/field[@name='handler']"
			[Register ("handler")]
			public Com.Singular.Sdk.IDeferredDeepLinkHandler Handler {
				// Reads the DDLHandler's handler field. Inside this nested class, _members
				// resolves to DDLHandler's own table, so the lookup targets
				// com/singular/sdk/SingularConfig$DDLHandler rather than the outer class.
				get {
					const string __id = "handler.Lcom/singular/sdk/DeferredDeepLinkHandler;";
				
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Wraps the reference as IDeferredDeepLinkHandler and takes over the local
					// reference.
					return global::Java.Lang.Object.GetObject<Com.Singular.Sdk.IDeferredDeepLinkHandler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Stores value's Java object through a temporary local reference that is deleted
				// in finally.
				set {
					const string __id = "handler.Lcom/singular/sdk/DeferredDeepLinkHandler;";
				
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig.DDLHandler']/field[@name='timeoutInSec']"
			[Register ("timeoutInSec")]
			public long TimeoutInSec {
				// Reads the 64-bit "J" timeout field through DDLHandler's own member table.
				get {
					const string __id = "timeoutInSec.J";
				
					return _members.InstanceFields.GetInt64Value (__id, this);
				}
				// Stores the long directly, with no range check.
				set {
					const string __id = "timeoutInSec.J";
				
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}
			/// <summary>
			/// Returns the JNI class handle for com/singular/sdk/SingularConfig$DDLHandler, taken
			/// from the nested class's own table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base Java.Lang.Object DDLHandler's own member table rather than the outer
			/// class's.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// The class handle reported here comes from DDLHandler's table, so it names the nested
			/// Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Reports typeof(DDLHandler), as registered in the nested class's _members.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unreachable code in this override is expected")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Activation constructor that wraps an existing Java DDLHandler reference, with
			/// transfer deciding ownership.
			/// </summary>
			protected DDLHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.singular.sdk']/class[@name='SingularConfig.DDLHandler']/constructor[@name='SingularConfig.DDLHandler' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe DDLHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already bound to this instance, the same
				// guard as the SingularConfig constructor.
				if (Handle != IntPtr.Zero)
					return;

				// No-argument constructor ("()V"), so null is passed for the arguments. GetType()
				// lets a managed subclass get its matching Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds this wrapper to the new Java object before FinishCreateInstance runs
				// against this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same "()V" descriptor used to start it.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// The nested class's own member table, bound to the $-qualified Java class name and
			/// typeof(DDLHandler). Within DDLHandler it hides the outer _members, which keeps its
			/// field lookups on the right Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/SingularConfig$DDLHandler", typeof (DDLHandler));
		}
	}
}
