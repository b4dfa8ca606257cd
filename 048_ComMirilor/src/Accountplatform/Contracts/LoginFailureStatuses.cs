/*
 * Exposes the Java enum LoginFailureStatuses to managed code: each static property reads one enum
 * constant from a Java static field, and Code, Find, ValueOf and Values turn a constant into its
 * code or look constants up. All lookups use the class-wide _members table keyed by
 * "name.signature" strings. Every Java reference that comes back is a local reference handed to
 * GetObject, GetString or GetArray, which take ownership of it. The nested Companion class wraps a
 * separate Java class with its own table, and its Find calls the same-named Java method on a
 * Companion object instead of the static one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Contracts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/contracts/LoginFailureStatuses", DoNotGenerateAcw=true)]
	public sealed class LoginFailureStatuses : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/field[@name='ACCOUNT_LOCKED_OUT']"
		[Register ("ACCOUNT_LOCKED_OUT")]
		public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses AccountLockedOut {
			// Nothing is cached: each read makes a new JNI static-field lookup and passes the
			// result to GetObject again.
			get {
				// A field id is the Java field name, a dot, then its JNI type, here
				// ACCOUNT_LOCKED_OUT of type
				// Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses; so a misspelt name
				// or type makes the lookup fail rather than return another constant.
				const string __id = "ACCOUNT_LOCKED_OUT.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
				// GetObjectValue hands back a JNI local reference to the constant held in that
				// static field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets GetObject delete that local reference after wrapping it,
				// so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/field[@name='BAD_CAPTCHA_OR_HASHCASH']"
		[Register ("BAD_CAPTCHA_OR_HASHCASH")]
		public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses BadCaptchaOrHashcash {
			get {
				// Only the field name before the dot changes from one property to the next; the
				// type after it is the enum class itself in every id here.
				const string __id = "BAD_CAPTCHA_OR_HASHCASH.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/field[@name='CHALLENGE_RESPONSE_REQUIRED']"
		[Register ("CHALLENGE_RESPONSE_REQUIRED")]
		public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses ChallengeResponseRequired {
			get {
				const string __id = "CHALLENGE_RESPONSE_REQUIRED.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/field[@name='INVALID_STRONG_AUTH_CODE']"
		[Register ("INVALID_STRONG_AUTH_CODE")]
		public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses InvalidStrongAuthCode {
			get {
				const string __id = "INVALID_STRONG_AUTH_CODE.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/field[@name='INVALID_USERNAME_PASSWORD']"
		[Register ("INVALID_USERNAME_PASSWORD")]
		public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses InvalidUsernamePassword {
			get {
				const string __id = "INVALID_USERNAME_PASSWORD.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/field[@name='PASSWORD_RESET_REQUIRED']"
		[Register ("PASSWORD_RESET_REQUIRED")]
		public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses PasswordResetRequired {
			get {
				const string __id = "PASSWORD_RESET_REQUIRED.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/field[@name='STRONG_AUTH_LIMIT_REACHED']"
		[Register ("STRONG_AUTH_LIMIT_REACHED")]
		public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses StrongAuthLimitReached {
			get {
				const string __id = "STRONG_AUTH_LIMIT_REACHED.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/field[@name='STRONG_AUTH_REQUIRED']"
		[Register ("STRONG_AUTH_REQUIRED")]
		public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses StrongAuthRequired {
			get {
				const string __id = "STRONG_AUTH_REQUIRED.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses Unknown {
			get {
				// UNKNOWN and UNKNOWN_ERROR are two separate Java fields whose ids differ only by
				// a suffix; putting one id in the other property would quietly return the other
				// constant.
				const string __id = "UNKNOWN.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/field[@name='UNKNOWN_ERROR']"
		[Register ("UNKNOWN_ERROR")]
		public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses UnknownError {
			get {
				const string __id = "UNKNOWN_ERROR.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/field[@name='UNSUPPORTED_CHALLENGE_TYPE']"
		[Register ("UNSUPPORTED_CHALLENGE_TYPE")]
		public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses UnsupportedChallengeType {
			get {
				const string __id = "UNSUPPORTED_CHALLENGE_TYPE.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/field[@name='USER_ABOUT_TO_BE_LOCKED_OUT']"
		[Register ("USER_ABOUT_TO_BE_LOCKED_OUT")]
		public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses UserAboutToBeLockedOut {
			get {
				const string __id = "USER_ABOUT_TO_BE_LOCKED_OUT.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared below the properties that read it, which is fine: as a static field initializer
		/// it runs when the type initializes, before any of these static getters can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/LoginFailureStatuses", typeof (LoginFailureStatuses));

		/// <summary>
		/// Raw JNI handle of the enum's Java class; new hides the member of the same name inherited
		/// from Java.Lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this enum's lookup table when it works with an instance of this
		/// type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType.GetObjectHandleProperty combined with _members.JniPeerType.SetObjectHandleProperty will ensure that XAPeerMembers referenced fields/methods are preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class: the Java handle and the managed Type
		/// that _members was built from.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The return object is new each time. The capture of the return value into a variable is a false positive.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The return object is new each time. The capture of the return value into a variable is a false positive.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

	
		/// <summary>
		/// The only constructor, and internal: a managed LoginFailureStatuses always wraps a Java
		/// object that already exists, and transfer decides whether this wrapper takes over its
		/// reference.
		/// </summary>
		internal LoginFailureStatuses (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType.GetObjectHandleProperty combined with _members.JniPeerType.SetObjectHandleProperty will ensure that XAPeerMembers referenced fields/methods are preserved.")]
		public unsafe string Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()Ljava/lang/String;", "")]
			get {
				// Calls Java getCode nonvirtually on this constant and copies the returned String
				// into a managed string, freeing the local reference.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/method[@name='find' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("find", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses Find (string code)
		{
			// The code string becomes a local reference that the finally block deletes even when
			// the call throws; the result's own reference is owned by GetObject instead.
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				const int __jobject = 0;
				// One slot, at index __jobject = 0, for the single String parameter of find.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [__jobject] = new JniArgumentValue (native_code);
				// A static call on the enum class itself; unlike Companion.Find below, it needs no
				// Companion object.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("find.(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", __args);
				// GetObject wraps the returned constant; a Java null result comes back as a
				// managed null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses ValueOf (string value)
		{
			// valueOf is the lookup every Java enum has: it matches the Java constant name, such
			// as INVALID_USERNAME_PASSWORD, whereas Find takes a code string, and Java throws
			// IllegalArgumentException for a name that matches no constant.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				const int __jobject = 0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [__jobject] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses[] Values ()
		{
			// JNIEnv.GetArray copies the Java array from values into a new managed array of
			// wrappers, in the order Java returns them, which for a Java enum is declaration
			// order; TransferLocalRef frees the array reference, and the cast is needed because
			// GetArray returns a plain Array.
			return (global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/class[@name='Companion']"
		[global::Android.Runtime.Register ("com/mirilor/accountplatform/contracts/LoginFailureStatuses$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Separate table for the nested Java class LoginFailureStatuses$Companion; it hides
			/// the outer _members, so every lookup inside Companion goes to the Companion class,
			/// not the enum.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/LoginFailureStatuses$Companion", typeof (global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses.Companion));

			/// <summary>
			/// Handle of the Companion Java class, not of the enum.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// These three overrides mirror the enum's own, but report the Companion class and its
			/// table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType.GetObjectHandleProperty combined with _members.JniPeerType.SetObjectHandleProperty will ensure that XAPeerMembers referenced fields/methods are preserved.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The return object is new each time. The capture of the return value into a variable is a false positive.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The return object is new each time. The capture of the return value into a variable is a false positive.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

		
			/// <summary>
			/// Wraps an existing Java Companion reference, with ownership set by transfer, without
			/// running any Java constructor.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/class[@name='Companion']/constructor[@name='Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a second Java object when a Handle is already bound.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// This constructor makes no local references of its own, so the finally block only
				// keeps _constructor_marker alive until the Java calls return.
				try {
					int __a = 0;
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed as IntPtr.Zero, which Java receives as null; the one
					// slot matches the one parameter in the signature.
					__args [__a++] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Same order as in LoginCommandV4's constructors: StartCreateInstance, then
					// SetHandle taking the local reference, then FinishCreateInstance on the
					// now-bound wrapper.
					SetHandle (
							_members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args).Handle,
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/class[@name='Companion']/method[@name='find' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("find", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", "")]
			public unsafe global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses Find (string code)
			{
				// Instance counterpart of the static Find: the code string is marshalled the same
				// way and its local reference deleted in finally.
				IntPtr native_code = JNIEnv.NewString (code);
				try {
					const int __jobject = 0;
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [__jobject] = new JniArgumentValue (native_code);
					// Called nonvirtually on this Companion object, so this wrapper must already
					// hold a Handle from one of its constructors.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("find.(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", this, __args);
					// GetObject wraps the returned constant and owns and frees its local
					// reference; a Java null result becomes a managed null.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_code);
				}
			}

		}
	}
}
