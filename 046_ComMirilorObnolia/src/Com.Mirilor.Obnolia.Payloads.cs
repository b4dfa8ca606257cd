// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia {

	// The payloads the app emits to the global header, one subclass of the sealed payload each.
	public partial class GlobalHeaderPayload {

		[Register ("com/mirilor/obnolia/GlobalHeaderPayload$IsDarkModelPayload", DoNotGenerateAcw=true)]
		public sealed partial class IsDarkModelPayload : GlobalHeaderPayload {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderPayload$IsDarkModelPayload", typeof (IsDarkModelPayload));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal IsDarkModelPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "(Z)V", "")]
			public unsafe IsDarkModelPayload (bool isDarkMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isDarkMode);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			}
		}

		[Register ("com/mirilor/obnolia/GlobalHeaderPayload$PageTitlePayload", DoNotGenerateAcw=true)]
		public sealed partial class PageTitlePayload : GlobalHeaderPayload {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderPayload$PageTitlePayload", typeof (PageTitlePayload));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal PageTitlePayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe PageTitlePayload (string pageTitle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				IntPtr native_pageTitle = JNIEnv.NewString (pageTitle);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_pageTitle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_pageTitle);
				}
			}
		}

		[Register ("com/mirilor/obnolia/GlobalHeaderPayload$UpdateGeoLocation", DoNotGenerateAcw=true)]
		public sealed partial class UpdateGeoLocation : GlobalHeaderPayload {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderPayload$UpdateGeoLocation", typeof (UpdateGeoLocation));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal UpdateGeoLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe UpdateGeoLocation (string geoLocation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				IntPtr native_geoLocation = JNIEnv.NewString (geoLocation);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_geoLocation);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_geoLocation);
				}
			}
		}

		[Register ("com/mirilor/obnolia/GlobalHeaderPayload$UserInfoPayload", DoNotGenerateAcw=true)]
		public sealed partial class UserInfoPayload : GlobalHeaderPayload {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderPayload$UserInfoPayload", typeof (UserInfoPayload));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal UserInfoPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "(Lcom/mirilor/obnolia/profile/UserInfo;)V", "")]
			public unsafe UserInfoPayload (global::Com.Mirilor.Obnolia.Profile.UserInfo? userInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((Java.Lang.Object) userInfo).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/obnolia/profile/UserInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/obnolia/profile/UserInfo;)V", this, __args);
			}
		}

		[Register ("com/mirilor/obnolia/GlobalHeaderPayload$BalancePayload", DoNotGenerateAcw=true)]
		public sealed partial class BalancePayload : GlobalHeaderPayload {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderPayload$BalancePayload", typeof (BalancePayload));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal BalancePayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "(Lcom/mirilor/obnolia/balance/BalanceData;)V", "")]
			public unsafe BalancePayload (global::Com.Mirilor.Obnolia.Balance.BalanceData? balanceData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((balanceData == null) ? IntPtr.Zero : ((Java.Lang.Object) balanceData).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/obnolia/balance/BalanceData;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/obnolia/balance/BalanceData;)V", this, __args);
			}
		}

		[Register ("com/mirilor/obnolia/GlobalHeaderPayload$NotificationPayload", DoNotGenerateAcw=true)]
		public sealed partial class NotificationPayload : GlobalHeaderPayload {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderPayload$NotificationPayload", typeof (NotificationPayload));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal NotificationPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "(Lcom/mirilor/obnolia/notification/NotificationData;)V", "")]
			public unsafe NotificationPayload (global::Com.Mirilor.Obnolia.Notification.NotificationData? notificationData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((notificationData == null) ? IntPtr.Zero : ((Java.Lang.Object) notificationData).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/obnolia/notification/NotificationData;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/obnolia/notification/NotificationData;)V", this, __args);
			}
		}

		[Register ("com/mirilor/obnolia/GlobalHeaderPayload$SetHeaderChannelChangerUrl", DoNotGenerateAcw=true)]
		public sealed partial class SetHeaderChannelChangerUrl : GlobalHeaderPayload {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderPayload$SetHeaderChannelChangerUrl", typeof (SetHeaderChannelChangerUrl));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal SetHeaderChannelChangerUrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe SetHeaderChannelChangerUrl (string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_url);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}
		}

		[Register ("com/mirilor/obnolia/GlobalHeaderPayload$OpenChannelChanger", DoNotGenerateAcw=true)]
		public sealed partial class OpenChannelChanger : GlobalHeaderPayload {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderPayload$OpenChannelChanger", typeof (OpenChannelChanger));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal OpenChannelChanger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "(Z)V", "")]
			public unsafe OpenChannelChanger (bool isOpen) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isOpen);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			}
		}
	}
}

namespace Com.Mirilor.Obnolia.Notification {

	public partial class NotificationData {

		[Register (".ctor", "(I)V", "")]
		public unsafe NotificationData (int count) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (count);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}
	}
}
