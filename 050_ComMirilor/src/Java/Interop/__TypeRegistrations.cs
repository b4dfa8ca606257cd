/*
 * Registers with TypeManager how Java class names in the com/mirilor/xit/gaming/casino/init
 * package map to managed types. The package's mapping table is built lazily on the first lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[] package_com_mirilor_xit_gaming_casino_init_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string [] {
						"com/mirilor/xit/gaming/casino/init",
					},
					new Converter<string, Type> [] {
						/* com/mirilor/xit/gaming/casino/init           */ lookup_com_mirilor_xit_gaming_casino_init_package,
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// Entries take the form "java/name:Managed.Name". For example,
			// com/mirilor/xit/gaming/casino/init/GameLaunchProvider$DefaultImpls yields
			// Com.Mirilor.Xit.Gaming.Casino.Init.GameLaunchProviderDefaultImpls, which
			// Type.GetType resolves. With no match, the result is null.
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return global::System.Type.GetType (type);
		}

		static Type lookup_com_mirilor_xit_gaming_casino_init_package (string klass)
		{
			if (package_com_mirilor_xit_gaming_casino_init_mappings == null) package_com_mirilor_xit_gaming_casino_init_mappings = new string [] {
				"com/mirilor/xit/gaming/casino/init/GameLaunchProvider$DefaultImpls:Com.Mirilor.Xit.Gaming.Casino.Init.GameLaunchProviderDefaultImpls",
			};
			return Lookup (package_com_mirilor_xit_gaming_casino_init_mappings, klass);
		}
	}
}
