#pragma warning disable 1591

namespace ALVITIA.Gaming.Droid
{
	public partial class Resource
	{
		public partial class Id
		{
			// The Forms activity's toolbar the content page renderer names; the app sets its id at
			// start (ResourceIdManager.UpdateIdValues), as for every library resource.
			public static int toolbar = 0;
		}
	}
}
#pragma warning restore 1591
