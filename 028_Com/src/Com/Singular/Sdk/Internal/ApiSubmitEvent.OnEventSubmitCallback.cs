/*
 * Exposes to .NET a Java nested callback whose handle method takes a SingularInstance, an int code
 * and a string body, and returns a boolean. Calls run both ways through the shared _members cache.
 * Managed code calling Handle reaches the Java method. Java calling handle on an object with a
 * managed subclass enters through n_Handle…, whose delegate comes from the handler named in the
 * Register attribute. The public constructor needs the enclosing ApiSubmitEvent because the Java
 * constructor signature takes that outer instance as its only argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Singular.Sdk.Internal
{
	public partial class ApiSubmitEvent
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent.OnEventSubmitCallback']"
		[Register ("com/singular/sdk/internal/ApiSubmitEvent$OnEventSubmitCallback", DoNotGenerateAcw=true)]
		public class OnEventSubmitCallback : Java.Lang.Object, global::Com.Singular.Sdk.Internal.IApiOnApiCallback {
			/// <summary>
			/// Holds the Java class and the cached method and constructor ids for this peer type.
			/// Each id is looked up by the JNI name and signature string passed to the Invoke and
			/// CreateInstance helpers.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/internal/ApiSubmitEvent$OnEventSubmitCallback", typeof (OnEventSubmitCallback));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The invoke helpers use ThresholdClass and ThresholdType to choose between a virtual
			/// call and a direct call to this Java class's own implementation. This lets a managed
			/// override that calls the base method reach Java without looping back into itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer says whether this wrapper takes over the
			/// given JNI reference or leaves it with the caller.
			/// </summary>
			protected OnEventSubmitCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent.OnEventSubmitCallback']/constructor[@name='ApiSubmitEvent.OnEventSubmitCallback' and count(parameter)=1 and parameter[1][@type='com.singular.sdk.internal.ApiSubmitEvent']]"
			[Register (".ctor", "(Lcom/singular/sdk/internal/ApiSubmitEvent;)V", "")]
			public unsafe OnEventSubmitCallback (global::Com.Singular.Sdk.Internal.ApiSubmitEvent __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built from the declaring type, ApiSubmitEvent, which selects
				// the one-argument constructor taking the outer instance.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) this.GetType ()).DeclaringType) + ";)V";
				// A non-zero handle means a Java object is already attached to this peer, so no
				// second Java object is created.
				if (base.Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// StartCreateInstance allocates the Java object. SetHandle then adopts and
					// releases its local reference. FinishCreateInstance runs the constructor with
					// the outer instance, in that order.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer instance reachable until the JNI calls finish, since only
					// its raw handle was passed to Java.
					global::System.GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Native entry delegate, built on the first request and reused afterwards.
			/// </summary>
			static Delegate cb_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_;
#pragma warning disable 0169
			static Delegate GetHandle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_Handler ()
			{
				if (cb_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_ == null)
					cb_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_Handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_);
				return cb_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_;
			}

			/// <summary>
			/// Runs when Java calls handle on an object that has a managed peer. It wraps the peer
			/// and arguments without taking ownership of the caller's local references. It then
			/// calls the virtual Handle so any managed override decides the boolean returned to
			/// Java.
			/// </summary>
			static bool n_Handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_singular, int code, IntPtr native_body)
			{
				Com.Singular.Sdk.Internal.ApiSubmitEvent.OnEventSubmitCallback __this = global::Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiSubmitEvent.OnEventSubmitCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Com.Singular.Sdk.Internal.SingularInstance singular = global::Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.SingularInstance> (native_singular, JniHandleOwnership.DoNotTransfer);
				string body = JNIEnv.GetString (native_body, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Handle (singular, code, body);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent.OnEventSubmitCallback']/method[@name='handle' and count(parameter)=3 and parameter[1][@type='com.singular.sdk.internal.SingularInstance'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
			[Register ("handle", "(Lcom/singular/sdk/internal/SingularInstance;ILjava/lang/String;)Z", "GetHandle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_Handler")]
			public virtual unsafe bool Handle (global::Com.Singular.Sdk.Internal.SingularInstance singular, int code, string body)
			{
				// The body becomes a Java string local reference, released in the finally block
				// even if the call throws. A null singular is passed to Java as null.
				IntPtr native_body = JNIEnv.NewString (body);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (singular == null ? IntPtr.Zero : ((global::Java.Lang.Object) singular).Handle);
					__args [1] = new JniArgumentValue (code);
					__args [2] = new JniArgumentValue (native_body);
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("handle.(Lcom/singular/sdk/internal/SingularInstance;ILjava/lang/String;)Z", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_body);
					global::System.GC.KeepAlive (singular);
				}
			}

		}
	}
}
