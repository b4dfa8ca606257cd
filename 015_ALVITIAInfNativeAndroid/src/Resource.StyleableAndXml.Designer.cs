#pragma warning disable 1591

namespace ALVITIA.Inf.Native.Android
{
	public partial class Resource
	{
		
		public partial class Styleable
		{
			
			private Styleable()
			{
			}
		}
		
		public class Xml
		{
			
			// aapt resource value: 0x7F100000
			public static int image_share_filepaths = 2131755008;
			
			// aapt resource value: 0x7F100001
			public static int standalone_badge = 2131755009;
			
			// aapt resource value: 0x7F100002
			public static int standalone_badge_gravity_bottom_end = 2131755010;
			
			// aapt resource value: 0x7F100003
			public static int standalone_badge_gravity_bottom_start = 2131755011;
			
			// aapt resource value: 0x7F100004
			public static int standalone_badge_gravity_top_start = 2131755012;
			
			// aapt resource value: 0x7F100005
			public static int standalone_badge_offset = 2131755013;
			
			// aapt resource value: 0x7F100006
			public static int xamarin_essentials_fileprovider_file_paths = 2131755014;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
	}
}
#pragma warning restore 1591
