// Stand-in for Google Play services' advertising-id client (com.google.android.gms.ads.identifier),
// bound as Google.Ads.Identifier. Play services need a device: reading the id throws
// JniUnavailableException, as there is no Java side here.
using Java.Interop;

namespace Google.Ads.Identifier
{
	public partial class AdvertisingIdClient : Java.Lang.Object
	{
		public static Info GetAdvertisingIdInfo (Android.Content.Context context) => throw new JniUnavailableException ("AdvertisingIdClient.GetAdvertisingIdInfo");

		public partial class Info : Java.Lang.Object
		{
			public virtual string Id => throw new JniUnavailableException ("AdvertisingIdClient.Info.Id");
		}
	}
}
