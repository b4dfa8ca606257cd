// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Singular.Sdk.Internal {

	[Register ("com/singular/sdk/internal/Api", "", "Com.Singular.Sdk.Internal.IApiInvoker")]
	public partial interface IApi : IJavaObject, IJavaPeerable {
		global::Com.Singular.Sdk.Internal.IApiOnApiCallback OnApiCallback {
			[Register ("getOnApiCallback", "()Lcom/singular/sdk/internal/Api$OnApiCallback;", "GetGetOnApiCallbackHandler:Com.Singular.Sdk.Internal.IApiInvoker")] get;
		}

		string Path {
			[Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler:Com.Singular.Sdk.Internal.IApiInvoker")] get;
		}

		long Timestamp {
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler:Com.Singular.Sdk.Internal.IApiInvoker")] get;
		}

		string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Com.Singular.Sdk.Internal.IApiInvoker")] get;
		}

		[Register ("makeRequest", "(Lcom/singular/sdk/internal/SingularInstance;)Z", "GetMakeRequest_Lcom_singular_sdk_internal_SingularInstance_Handler:Com.Singular.Sdk.Internal.IApiInvoker")]
		bool MakeRequest (global::Com.Singular.Sdk.Internal.SingularInstance p0);

		[Register ("toJsonAsString", "()Ljava/lang/String;", "GetToJsonAsStringHandler:Com.Singular.Sdk.Internal.IApiInvoker")]
		string ToJsonAsString ();
	}

	[Register ("com/singular/sdk/internal/Api$OnApiCallback", "", "Com.Singular.Sdk.Internal.IApiOnApiCallbackInvoker")]
	public partial interface IApiOnApiCallback : IJavaObject, IJavaPeerable {
		[Register ("handle", "(Lcom/singular/sdk/internal/SingularInstance;ILjava/lang/String;)Z", "GetHandle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_Handler:Com.Singular.Sdk.Internal.IApiOnApiCallbackInvoker")]
		bool Handle (global::Com.Singular.Sdk.Internal.SingularInstance p0, int p1, string p2);
	}

	[Register ("com/singular/sdk/internal/SingularInstance", DoNotGenerateAcw=true)]
	public partial class SingularInstance : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/internal/SingularInstance", typeof (SingularInstance));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected SingularInstance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/singular/sdk/internal/SingularMap", DoNotGenerateAcw=true)]
	public partial class SingularMap : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/internal/SingularMap", typeof (SingularMap));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected SingularMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/singular/sdk/internal/Constants", "", "Com.Singular.Sdk.Internal.IConstantsInvoker")]
	public partial interface IConstants : IJavaObject, IJavaPeerable {
	}

	[Register ("com/singular/sdk/internal/Queue", "", "Com.Singular.Sdk.Internal.IQueueInvoker")]
	public partial interface IQueue : IJavaObject, IJavaPeerable {
	}

	[Register ("com/singular/sdk/internal/Queue", DoNotGenerateAcw=true)]
	internal partial class IQueueInvoker : Java.Lang.Object, IQueue {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/internal/Queue", typeof (IQueueInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public IQueueInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
