// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Init {

	[Register ("com/mirilor/xit/gaming/sportsbook/init/SBDomainProvider", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Init.ISBDomainProviderInvoker")]
	public partial interface ISBDomainProvider : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/init/SBDomainProvider", DoNotGenerateAcw=true)]
	internal partial class ISBDomainProviderInvoker : Java.Lang.Object, ISBDomainProvider {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/init/SBDomainProvider", typeof (ISBDomainProviderInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public ISBDomainProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/init/ImgGolfProvider", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Init.IImgGolfProviderInvoker")]
	public partial interface IImgGolfProvider : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/init/ImgGolfProvider", DoNotGenerateAcw=true)]
	internal partial class IImgGolfProviderInvoker : Java.Lang.Object, IImgGolfProvider {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/init/ImgGolfProvider", typeof (IImgGolfProviderInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public IImgGolfProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/init/XitChannelConfiguration", DoNotGenerateAcw=true)]
	public partial class XitChannelConfiguration : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/init/XitChannelConfiguration", typeof (XitChannelConfiguration));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected XitChannelConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public string ChannelKey => throw new JniUnavailableException ("XitChannelConfiguration.getChannelKey");
		public string QueryString => throw new JniUnavailableException ("XitChannelConfiguration.getQueryString");
		public string IncludeMarkets => throw new JniUnavailableException ("XitChannelConfiguration.getIncludeMarkets");
		public bool InitialData => throw new JniUnavailableException ("XitChannelConfiguration.getInitialData");
		public string LeagueId => throw new JniUnavailableException ("XitChannelConfiguration.getLeagueId");
	}
}
