/*
 * Binds the Java request-body interface, whose one method returns the body as a JSON string, in
 * both directions. `ToJsonString` calls the Java method on a wrapped object, using a method ID
 * looked up once per instance. `n_ToJsonString` is the Java-to-managed entry point. It wraps the
 * Java `this`, calls the managed `ToJsonString`, and returns the text as a new Java string. The
 * construction, validation and dispose steps follow the same pattern as the other interface
 * invokers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Accountplatform.Apiclient;

namespace Com.Mirilor.Accountplatform.Apiclient
{
	public partial interface IApiRequestBody
	{
	}

	[Register("com/mirilor/accountplatform/apiclient/ApiRequestBody", DoNotGenerateAcw = true)]
	internal class IApiRequestBodyInvoker : Java.Lang.Object, IApiRequestBody
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/apiclient/ApiRequestBody", typeof(IApiRequestBodyInvoker));

		IntPtr class_ref;

		/// <summary>
		/// The native callback delegate is shared by all instances. Holding it in a static field
		/// keeps it alive as long as Java may call it.
		/// </summary>
		static Delegate cb_toJsonString;

		IntPtr id_toJsonString;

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

		public static IApiRequestBody GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IApiRequestBody>(handle, transfer);
		}

		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.mirilor.accountplatform.apiclient.ApiRequestBody'.");
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IApiRequestBodyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			IntPtr localClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localClass);
			JNIEnv.DeleteLocalRef(localClass);
		}

		static Delegate GetToJsonStringHandler()
		{
			// The delegate is built on first request and reused after that.
			if (cb_toJsonString == null)
				cb_toJsonString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToJsonString));
			return cb_toJsonString;
		}

		static IntPtr n_ToJsonString(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer wraps the Java `this` without taking ownership, because that reference
			// belongs to the calling JNI frame.
			var body = Java.Lang.Object.GetObject<IApiRequestBody>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned Java string is a new local reference that goes back to the Java caller.
			return JNIEnv.NewString(body.ToJsonString());
		}

		public string ToJsonString()
		{
			// Looked up on the instance's own class and cached in the field for later calls.
			if (id_toJsonString == IntPtr.Zero)
				id_toJsonString = JNIEnv.GetMethodID(class_ref, "toJsonString", "()Ljava/lang/String;");
			// GetString copies the Java string into a managed string. With TransferLocalRef it
			// also takes ownership of the returned reference.
			return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toJsonString), JniHandleOwnership.TransferLocalRef);
		}
	}
}
