/*
 * Wraps any Java object that implements the account-platform API interface so it can be called
 * from C#. `Validate` checks the object's type before the base constructor keeps the handle. The
 * constructor then stores a global reference to the object's own runtime class. `Config` and
 * `LoginV4` look up their method IDs on that class the first time they are called and cache them.
 * Each call turns its arguments into JNI local references, invokes the Java method, wraps the
 * returned `Single`, and frees the references in a finally block. `Dispose` releases the class
 * reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Accountplatform.Apiclient;

namespace Com.Mirilor.Accountplatform.Apiclient
{
	public partial interface IAccountPlatformApiInterface
	{
	}

	[Register("com/mirilor/accountplatform/apiclient/AccountPlatformApiInterface", DoNotGenerateAcw = true)]
	internal class IAccountPlatformApiInterfaceInvoker : Java.Lang.Object, IAccountPlatformApiInterface, IAccountPlatformApiService, IApService
	{
		/// <summary>
		/// The static binding is for the interface type. `Validate` uses it through
		/// `java_class_ref`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/apiclient/AccountPlatformApiInterface", typeof(IAccountPlatformApiInterfaceInvoker));

		/// <summary>
		/// This is the class of the wrapped instance, not the interface. Method IDs are resolved on
		/// it. It is held as a global reference because a local reference would expire once the JNI
		/// frame returns.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		public static IAccountPlatformApiInterface GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAccountPlatformApiInterface>(handle, transfer);
		}

		static IntPtr Validate(IntPtr handle)
		{
			// Runs inside the base-constructor call, so an object of the wrong type throws
			// InvalidCastException naming its real Java class before any peer exists.
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.mirilor.accountplatform.apiclient.AccountPlatformApiInterface'.");
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Deletes the global class reference at most once. Zeroing the field makes a repeated
			// Dispose skip the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IAccountPlatformApiInterfaceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// The local class reference is promoted to a global reference and then freed, which
			// keeps the local reference table small.
			IntPtr localClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localClass);
			JNIEnv.DeleteLocalRef(localClass);
		}

		IntPtr id_config;
		public unsafe global::ReactiveX.Single? Config(string? operatorId, global::System.Collections.Generic.IDictionary<string, string>? headers, string? format)
		{
			// Each instance looks up the method ID once and reuses it on later calls.
			if (id_config == IntPtr.Zero)
				id_config = JNIEnv.GetMethodID(class_ref, "config", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Lio/reactivex/Single;");
			IntPtr native_operatorId = JNIEnv.NewString(operatorId);
			// Converts the headers dictionary to a java.util.Map local reference. The finally
			// block deletes it together with the two strings.
			IntPtr native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(headers);
			IntPtr native_format = JNIEnv.NewString(format);
			try {
				JValue* __args = stackalloc JValue[3];
				__args[0] = new JValue(native_operatorId);
				__args[1] = new JValue(native_headers);
				__args[2] = new JValue(native_format);
				// TransferLocalRef hands the returned reference to the new `Single` wrapper, so it
				// is not deleted here.
				return Java.Lang.Object.GetObject<global::ReactiveX.Single>(JNIEnv.CallObjectMethod(Handle, id_config, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three local references are freed even when the Java call throws.
				JNIEnv.DeleteLocalRef(native_operatorId);
				JNIEnv.DeleteLocalRef(native_headers);
				JNIEnv.DeleteLocalRef(native_format);
			}
		}

		IntPtr id_loginV4;
		public unsafe global::ReactiveX.Single? LoginV4(string? operatorId, global::System.Collections.Generic.IDictionary<string, string>? headers, global::Com.Mirilor.Accountplatform.Contracts.LoginCommandV4? loginCommand, string? format, string? userAgent)
		{
			if (id_loginV4 == IntPtr.Zero)
				id_loginV4 = JNIEnv.GetMethodID(class_ref, "loginV4", "(Ljava/lang/String;Ljava/util/Map;Lcom/mirilor/accountplatform/contracts/LoginCommandV4;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Single;");
			IntPtr native_operatorId = JNIEnv.NewString(operatorId);
			IntPtr native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(headers);
			IntPtr native_format = JNIEnv.NewString(format);
			IntPtr native_userAgent = JNIEnv.NewString(userAgent);
			try {
				JValue* __args = stackalloc JValue[5];
				__args[0] = new JValue(native_operatorId);
				__args[1] = new JValue(native_headers);
				// The login command is passed through its existing handle. No new local reference
				// is created for it, so the finally block does not delete it.
				__args[2] = new JValue((loginCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCommand).Handle);
				__args[3] = new JValue(native_format);
				__args[4] = new JValue(native_userAgent);
				// The result is wrapped the same way as in `Config`. The wrapper takes ownership
				// of the returned reference.
				return Java.Lang.Object.GetObject<global::ReactiveX.Single>(JNIEnv.CallObjectMethod(Handle, id_loginV4, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_operatorId);
				JNIEnv.DeleteLocalRef(native_headers);
				JNIEnv.DeleteLocalRef(native_format);
				JNIEnv.DeleteLocalRef(native_userAgent);
			}
		}
	}
}
