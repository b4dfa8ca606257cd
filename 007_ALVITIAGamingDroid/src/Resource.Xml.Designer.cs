#pragma warning disable 1591

namespace ALVITIA.Gaming.Droid
{
	public partial class Resource
	{
		public partial class Xml
		{
			// The remote config defaults file (Resources/xml/remoteconfig.xml) the remote config
			// utility sets; its id comes from packaging the app, which does not happen here.
			public static int remoteconfig = 0;
		}
	}
}
#pragma warning restore 1591
