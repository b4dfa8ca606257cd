// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service {

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/WagerService", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IWagerServiceInvoker")]
	public partial interface IWagerService : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/WagerService", DoNotGenerateAcw=true)]
	internal partial class IWagerServiceInvoker : Java.Lang.Object, IWagerService {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/WagerService", typeof (IWagerServiceInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public IWagerServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/LivestreamService", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.ILivestreamServiceInvoker")]
	public partial interface ILivestreamService : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/LivestreamService", DoNotGenerateAcw=true)]
	internal partial class ILivestreamServiceInvoker : Java.Lang.Object, ILivestreamService {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/LivestreamService", typeof (ILivestreamServiceInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public ILivestreamServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/PrePacksService", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IPrePacksServiceInvoker")]
	public partial interface IPrePacksService : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/PrePacksService", DoNotGenerateAcw=true)]
	internal partial class IPrePacksServiceInvoker : Java.Lang.Object, IPrePacksService {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/PrePacksService", typeof (IPrePacksServiceInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public IPrePacksServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/StadiumService", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IStadiumServiceInvoker")]
	public partial interface IStadiumService : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/StadiumService", DoNotGenerateAcw=true)]
	internal partial class IStadiumServiceInvoker : Java.Lang.Object, IStadiumService {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/service/StadiumService", typeof (IStadiumServiceInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public IStadiumServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/BlurbsService", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IBlurbsServiceInvoker")]
	public partial interface IBlurbsService : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/ClankService", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IClankServiceInvoker")]
	public partial interface IClankService : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DkstaticService", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IDkstaticServiceInvoker")]
	public partial interface IDkstaticService : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/DugoutService", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IDugoutServiceInvoker")]
	public partial interface IDugoutService : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/service/FanaticService", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IFanaticServiceInvoker")]
	public partial interface IFanaticService : IJavaObject, IJavaPeerable {
	}
}
