#pragma warning disable 1591

namespace ALVITIA.Gaming.Droid {
	
	
	public partial class Resource {
		
		public partial class Drawable {
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Font {
			
			// aapt resource value: 0x7f0a0000
			public const int inter = 2131296256;
			
			// aapt resource value: 0x7f0a0001
			public const int inter_black = 2131296257;
			
			// aapt resource value: 0x7f0a0002
			public const int inter_bold = 2131296258;
			
			// aapt resource value: 0x7f0a0005
			public const int inter_extrabold = 2131296261;
			
			// aapt resource value: 0x7f0a0003
			public const int inter_extra_bold = 2131296259;
			
			// aapt resource value: 0x7f0a0004
			public const int inter_extra_light = 2131296260;
			
			// aapt resource value: 0x7f0a0006
			public const int inter_light = 2131296262;
			
			// aapt resource value: 0x7f0a0007
			public const int inter_medium = 2131296263;
			
			// aapt resource value: 0x7f0a0008
			public const int inter_regular = 2131296264;
			
			// aapt resource value: 0x7f0a000a
			public const int inter_semibold = 2131296266;
			
			// aapt resource value: 0x7f0a0009
			public const int inter_semi_bold = 2131296265;
			
			// aapt resource value: 0x7f0a000b
			public const int inter_thin = 2131296267;
			
			// aapt resource value: 0x7f0a000c
			public const int roboto = 2131296268;
			
			// aapt resource value: 0x7f0a0013
			public const int sairacondensed_black = 2131296275;
			
			// aapt resource value: 0x7f0a0014
			public const int sairacondensed_bold = 2131296276;
			
			// aapt resource value: 0x7f0a0015
			public const int sairacondensed_extrabold = 2131296277;
			
			// aapt resource value: 0x7f0a0016
			public const int sairacondensed_extralight = 2131296278;
			
			// aapt resource value: 0x7f0a0017
			public const int sairacondensed_light = 2131296279;
			
			// aapt resource value: 0x7f0a0018
			public const int sairacondensed_medium = 2131296280;
			
			// aapt resource value: 0x7f0a0019
			public const int sairacondensed_regular = 2131296281;
			
			// aapt resource value: 0x7f0a001a
			public const int sairacondensed_semibold = 2131296282;
			
			// aapt resource value: 0x7f0a001b
			public const int sairacondensed_thin = 2131296283;
			
			// aapt resource value: 0x7f0a000d
			public const int saira_bold = 2131296269;
			
			// aapt resource value: 0x7f0a000e
			public const int saira_condensed_bold = 2131296270;
			
			// aapt resource value: 0x7f0a000f
			public const int saira_condensed_extrabold = 2131296271;
			
			// aapt resource value: 0x7f0a0010
			public const int saira_condensed_semibold = 2131296272;
			
			// aapt resource value: 0x7f0a0011
			public const int saira_medium = 2131296273;
			
			// aapt resource value: 0x7f0a0012
			public const int saira_regular = 2131296274;
			
			// aapt resource value: 0x7f0a001c
			public const int sportsbook_icomoon = 2131296284;
			
			static Font() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Font() {
			}
		}
	}
}
#pragma warning restore 1591
