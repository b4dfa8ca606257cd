#pragma warning disable 1591

namespace ALVITIA.Inf.Native.Android
{
	public partial class Resource
	{
		public partial class Style
		{
			// The AppCompat style the alert service names; the app sets its id at start
			// (ResourceIdManager.UpdateIdValues), as for every library resource.
			public static int TextAppearance_AppCompat_Menu = 0;
		}
	}
}
#pragma warning restore 1591
