/*
 * Tells the runtime's TypeManager how to map Java class names in two packages to managed type
 * names. RegisterPackages pairs each package prefix with a lookup function. Each lookup builds its
 * table of "javaName:managedName" entries on first use and resolves a match to a Type.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {
		/// <summary>
		/// Filled on the first call to lookup_com_mirilor_obnolia_package and reused after that.
		/// </summary>
		static string[] package_com_mirilor_obnolia_mappings;
		static string[] package_com_mirilor_obnolia_redux_mappings;
	
		public static void RegisterPackages ()
		{
			// The two arrays are matched by index: the first prefix uses the first converter, and
			// the second prefix uses the second.
			TypeManager.RegisterPackages (
					new []{
						"com/mirilor/obnolia",
						"com/mirilor/obnolia/redux"
					},
					new Converter<string, Type>[]{
						new Converter<string, Type> (lookup_com_mirilor_obnolia_package),
						new Converter<string, Type> (lookup_com_mirilor_obnolia_redux_package)
					}
			);
		}
	
		static Type Lookup (string[] mappings, string javaType)
		{
			// Finds the managed name mapped to javaType, or returns null if the table has no entry
			// for it.
			string t = TypeManager.LookupTypeMapping(mappings, javaType);
			if (t == null)
				return null;
			// Type.GetType with a name that is not assembly-qualified searches only the calling
			// assembly and the core library, and returns null if no type matches.
			return Type.GetType (t);
		}
	
		static Type lookup_com_mirilor_obnolia_package (string klass)
		{
			if (package_com_mirilor_obnolia_mappings == null) {
				// Example: "com/mirilor/obnolia/GlobalHeaderActions$SetPageTitle" maps to
				// Com.Mirilor.Obnolia.GlobalHeaderActionsSetPageTitle, which is the nested Java
				// class name flattened by dropping the dollar sign.
				package_com_mirilor_obnolia_mappings = new string[] {
					"com/mirilor/obnolia/GlobalHeaderActions$LaunchDeeplink:Com.Mirilor.Obnolia.GlobalHeaderActionsLaunchDeeplink",
					"com/mirilor/obnolia/GlobalHeaderActions$OnBalanceTapped:Com.Mirilor.Obnolia.GlobalHeaderActionsOnBalanceTapped",
					"com/mirilor/obnolia/GlobalHeaderActions$OnChannelSwitcherTapped:Com.Mirilor.Obnolia.GlobalHeaderActionsOnChannelSwitcherTapped",
					"com/mirilor/obnolia/GlobalHeaderActions$OnLoginTapped:Com.Mirilor.Obnolia.GlobalHeaderActionsOnLoginTapped",
					"com/mirilor/obnolia/GlobalHeaderActions$OnNotificationBellTapped:Com.Mirilor.Obnolia.GlobalHeaderActionsOnNotificationBellTapped",
					"com/mirilor/obnolia/GlobalHeaderActions$OnProfileTapped:Com.Mirilor.Obnolia.GlobalHeaderActionsOnProfileTapped",
					"com/mirilor/obnolia/GlobalHeaderActions$OnResponsibleGamingTapped:Com.Mirilor.Obnolia.GlobalHeaderActionsOnResponsibleGamingTapped",
					"com/mirilor/obnolia/GlobalHeaderActions$SetBalanceData:Com.Mirilor.Obnolia.GlobalHeaderActionsSetBalanceData",
					"com/mirilor/obnolia/GlobalHeaderActions$SetChannelChangerWebAppReady:Com.Mirilor.Obnolia.GlobalHeaderActionsSetChannelChangerWebAppReady",
					"com/mirilor/obnolia/GlobalHeaderActions$SetChannelChangerWebViewHasErrors:Com.Mirilor.Obnolia.GlobalHeaderActionsSetChannelChangerWebViewHasErrors",
					"com/mirilor/obnolia/GlobalHeaderActions$SetChannelSwitcherData:Com.Mirilor.Obnolia.GlobalHeaderActionsSetChannelSwitcherData",
					"com/mirilor/obnolia/GlobalHeaderActions$SetDrawerOpenState:Com.Mirilor.Obnolia.GlobalHeaderActionsSetDrawerOpenState",
					"com/mirilor/obnolia/GlobalHeaderActions$SetHeaderChannelChangerUrl:Com.Mirilor.Obnolia.GlobalHeaderActionsSetHeaderChannelChangerUrl",
					"com/mirilor/obnolia/GlobalHeaderActions$SetIsDarkMode:Com.Mirilor.Obnolia.GlobalHeaderActionsSetIsDarkMode",
					"com/mirilor/obnolia/GlobalHeaderActions$SetNotificationData:Com.Mirilor.Obnolia.GlobalHeaderActionsSetNotificationData",
					"com/mirilor/obnolia/GlobalHeaderActions$SetPageTitle:Com.Mirilor.Obnolia.GlobalHeaderActionsSetPageTitle",
					"com/mirilor/obnolia/GlobalHeaderActions$SetUserInfo:Com.Mirilor.Obnolia.GlobalHeaderActionsSetUserInfo",
					"com/mirilor/obnolia/GlobalHeaderActions$UpdateGeoLocation:Com.Mirilor.Obnolia.GlobalHeaderActionsUpdateGeoLocation",
				};
			}
			// A class name in this package that has no entry, such as
			// com/mirilor/obnolia/BuildConfig, yields null.
			return Lookup (package_com_mirilor_obnolia_mappings, klass);		}
	
		static Type lookup_com_mirilor_obnolia_redux_package (string klass)
		{
			if (package_com_mirilor_obnolia_redux_mappings == null) {
				// A single entry, mapping the nested DefaultImpls class of Store.
				package_com_mirilor_obnolia_redux_mappings = new string[] {
					"com/mirilor/obnolia/redux/Store$DefaultImpls:Com.Mirilor.Obnolia.Redux.StoreDefaultImpls",
				};
			}
			return Lookup (package_com_mirilor_obnolia_redux_mappings, klass);		}
	}
}
