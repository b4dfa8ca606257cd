/*
 * Binds an abstract Java base class for request bodies. C# subclasses can be created through the
 * parameterless constructor, and they can override `ToJsonString`. Java reaches such an override
 * through the `GetToJsonStringHandler` connector named in the `Register` attribute and the static
 * `n_ToJsonString` callback. The two protected `PutIfNonNull` overloads pass a JSON object with a
 * key, or a JSON array, plus a value to the Java helpers with the same name.
 * `ApiRequestBodyBaseInvoker` is the concrete type used to wrap Java instances that have no more
 * specific managed type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Mirilor.Accountplatform.Apiclient
{
	[Register("com/mirilor/accountplatform/apiclient/ApiRequestBodyBase", DoNotGenerateAcw = true)]
	public abstract class ApiRequestBodyBase : Java.Lang.Object, IApiRequestBody
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/apiclient/ApiRequestBodyBase", typeof(ApiRequestBodyBase));

		/// <summary>
		/// The callback delegate is cached statically so it is created once and is not collected
		/// while Java holds it.
		/// </summary>
		static Delegate cb_toJsonString;

		internal static IntPtr class_ref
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected ApiRequestBodyBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe ApiRequestBodyBase() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// When a Java instance is already bound to this peer, no new Java object is allocated.
			if (Handle != IntPtr.Zero)
				return;

			// There are no constructor arguments, so null is passed both to Start, which
			// allocates, and to Finish, which runs the Java constructor after SetHandle binds it.
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, null);
		}

		[Register("putIfNonNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/Object;)V", "")]
		[JavaTypeParameters(new string[] { "T" })]
		protected unsafe void PutIfNonNull(JSONObject jsonObject, string key, Java.Lang.Object value)
		{
			// Both key and value become local references, and the finally block deletes both.
			IntPtr keyHandle = JNIEnv.NewString(key);
			IntPtr valueHandle = JNIEnv.ToLocalJniHandle(value);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				// A null JSONObject is passed to Java as a null reference. Any check on it is left
				// to the Java helper.
				args[0] = new JniArgumentValue(jsonObject == null ? IntPtr.Zero : jsonObject.Handle);
				args[1] = new JniArgumentValue(keyHandle);
				args[2] = new JniArgumentValue(valueHandle);
				// The nonvirtual call always runs the base class's Java helper, even in a
				// subclass.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("putIfNonNull.(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/Object;)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(keyHandle);
				JNIEnv.DeleteLocalRef(valueHandle);
				// Keeps the managed wrappers reachable until the Java call has returned, so their
				// handles stay valid during it.
				GC.KeepAlive(jsonObject);
				GC.KeepAlive(value);
			}
		}

		[Register("putIfNonNull", "(Lorg/json/JSONArray;Ljava/lang/Object;)V", "")]
		[JavaTypeParameters(new string[] { "T" })]
		protected unsafe void PutIfNonNull(JSONArray jsonArray, Java.Lang.Object value)
		{
			// Only the value needs a new local reference here. The array is passed through its
			// existing handle.
			IntPtr valueHandle = JNIEnv.ToLocalJniHandle(value);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(jsonArray == null ? IntPtr.Zero : jsonArray.Handle);
				args[1] = new JniArgumentValue(valueHandle);
				// Same pattern as the JSONObject overload: the base helper is called directly with
				// two arguments.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("putIfNonNull.(Lorg/json/JSONArray;Ljava/lang/Object;)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(valueHandle);
				GC.KeepAlive(jsonArray);
				GC.KeepAlive(value);
			}
		}

		static Delegate GetToJsonStringHandler()
		{
			if (cb_toJsonString == null)
				cb_toJsonString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToJsonString));
			return cb_toJsonString;
		}

		/// <summary>
		/// Java calls this when toJsonString is invoked on an object backed by a managed subclass.
		/// It resolves the peer without taking ownership and runs the C# override.
		/// </summary>
		static IntPtr n_ToJsonString(IntPtr jnienv, IntPtr native__this)
		{
			var body = Java.Lang.Object.GetObject<ApiRequestBodyBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(body.ToJsonString());
		}

		[Register("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler")]
		public virtual unsafe string ToJsonString()
		{
			// Virtual dispatch lets a subclass implementation of toJsonString run. The returned
			// reference is taken over and freed by GetString.
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("toJsonString.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// A concrete subclass that lets the runtime wrap a Java `ApiRequestBodyBase` instance, since
	/// an abstract type cannot be constructed.
	/// </summary>
	[Register("com/mirilor/accountplatform/apiclient/ApiRequestBodyBase", DoNotGenerateAcw = true)]
	internal class ApiRequestBodyBaseInvoker : ApiRequestBodyBase
	{
		/// <summary>
		/// This binding is keyed to the invoker type, so `ThresholdType` reports the invoker and
		/// not the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/apiclient/ApiRequestBodyBase", typeof(ApiRequestBodyBaseInvoker));

		/// <summary>
		/// Passes the existing Java reference straight to the base with the given ownership mode.
		/// </summary>
		public ApiRequestBodyBaseInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}
	}
}
