// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Mobilebase {

	[Register ("com/mirilor/mobilebase/Production", DoNotGenerateAcw=true)]
	public partial class Production : DKMobileBaseEnvironment {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/Production", typeof (Production));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected Production (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public unsafe Production () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[Register ("com/mirilor/mobilebase/DKMobileBaseDeviceInfo", DoNotGenerateAcw=true)]
	public partial class DKMobileBaseDeviceInfo : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/DKMobileBaseDeviceInfo", typeof (DKMobileBaseDeviceInfo));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected DKMobileBaseDeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DKMobileBaseDeviceInfo (string deviceInstallKey, string deviceKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_deviceInstallKey = JNIEnv.NewString (deviceInstallKey);
			IntPtr native_deviceKey = JNIEnv.NewString (deviceKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_deviceInstallKey);
				__args [1] = new JniArgumentValue (native_deviceKey);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceInstallKey);
				JNIEnv.DeleteLocalRef (native_deviceKey);
			}
		}
	}

	public partial class DKMobileBaseAppHost {

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/mobilebase/DKMobileBaseEnvironment;Lcom/mirilor/mobilebase/DKMobileBaseDeviceInfo;Lcom/mirilor/mobilebase/DKMobileBaseUserData;)V", "")]
		public unsafe DKMobileBaseAppHost (string appVersion, string appIdentifier, global::Com.Mirilor.Mobilebase.DKMobileBaseEnvironment? environment, global::Com.Mirilor.Mobilebase.DKMobileBaseDeviceInfo? deviceInfo, global::Com.Mirilor.Mobilebase.DKMobileBaseUserData? userData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_appVersion = JNIEnv.NewString (appVersion);
			IntPtr native_appIdentifier = JNIEnv.NewString (appIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_appVersion);
				__args [1] = new JniArgumentValue (native_appIdentifier);
				__args [2] = new JniArgumentValue ((environment == null) ? IntPtr.Zero : ((Java.Lang.Object) environment).Handle);
				__args [3] = new JniArgumentValue ((deviceInfo == null) ? IntPtr.Zero : ((Java.Lang.Object) deviceInfo).Handle);
				__args [4] = new JniArgumentValue ((userData == null) ? IntPtr.Zero : ((Java.Lang.Object) userData).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/mobilebase/DKMobileBaseEnvironment;Lcom/mirilor/mobilebase/DKMobileBaseDeviceInfo;Lcom/mirilor/mobilebase/DKMobileBaseUserData;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/mobilebase/DKMobileBaseEnvironment;Lcom/mirilor/mobilebase/DKMobileBaseDeviceInfo;Lcom/mirilor/mobilebase/DKMobileBaseUserData;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appVersion);
				JNIEnv.DeleteLocalRef (native_appIdentifier);
			}
		}
	}
}
