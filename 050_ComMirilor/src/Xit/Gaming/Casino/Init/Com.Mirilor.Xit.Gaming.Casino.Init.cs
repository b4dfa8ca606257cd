// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {

	[Register ("com/mirilor/xit/gaming/casino/init/CasinoLobbyEventHandler", DoNotGenerateAcw=true)]
	// The SDK's own lobby events provider, as FirebaseEventHandler is its Firebase events provider.
	public partial class CasinoLobbyEventHandler : Java.Lang.Object, ICasinoLobbyEventsProvider {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/init/CasinoLobbyEventHandler", typeof (CasinoLobbyEventHandler));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected CasinoLobbyEventHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public unsafe CasinoLobbyEventHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("listenForGameDeeplink", "(Ljava/lang/String;)V", "")]
		public unsafe void ListenForGameDeeplink (string? gameDeeplink) => Invoke ("listenForGameDeeplink.(Ljava/lang/String;)V", gameDeeplink);

		[Register ("listenForPageDeeplink", "(Ljava/lang/String;)V", "")]
		public unsafe void ListenForPageDeeplink (string? pageDeeplink) => Invoke ("listenForPageDeeplink.(Ljava/lang/String;)V", pageDeeplink);

		unsafe void Invoke (string id, string? deeplink)
		{
			IntPtr native_deeplink = JNIEnv.NewString (deeplink);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deeplink);
				_members.InstanceMethods.InvokeAbstractVoidMethod (id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deeplink);
			}
		}
	}
}
