/*
 * Registers a resolver for one Java package so the runtime's type manager can map Java class names
 * in it to managed types. The mapping table is built on the first lookup.
 */
using System;

#pragma warning disable 1591

namespace Java.Interop {
	class __TypeRegistrations {

		static string[] package_com_mirilor_libraries_logging_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[]{
						"com/mirilor/libraries/logging",
					},
					new []{
						new Converter<string, global::System.Type> (lookup_com_mirilor_libraries_logging_package),
					});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var n = TypeManager.LookupTypeMapping (mappings, javaType);
			// Names absent from the table resolve to null rather than throwing.
			if (n == null)
				return null;
			return global::System.Type.GetType (n);
		}

		static global::System.Type lookup_com_mirilor_libraries_logging_package (string klass)
		{
			// Entries use the form "javaName:managedName"; the array is created once and then
			// reused.
			if (package_com_mirilor_libraries_logging_mappings == null)
				package_com_mirilor_libraries_logging_mappings = new string[] { "com/mirilor/libraries/logging/Logger$DefaultImpls:Com.Mirilor.Libraries.Logging.LoggerDefaultImpls", };
			return Lookup (package_com_mirilor_libraries_logging_mappings, klass);
		}
	}
}

#pragma warning restore 1591
