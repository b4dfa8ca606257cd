/*
 * Registers a lookup with TypeManager that maps Java class names in com/dk/glide/okhttp3 to
 * managed types, using a mapping table built on first use.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {

		static string[] package_com_dk_glide_okhttp3_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{ "com/dk/glide/okhttp3" }, new Converter<string, Type> [] { new Converter<string, Type> (lookup_com_dk_glide_okhttp3_package) });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			// Yields null when the class has no mapping entry.
			return type == null ? null : Type.GetType (type);
		}

		static Type lookup_com_dk_glide_okhttp3_package (string klass)
		{
			// Each entry pairs a Java name with a managed type name, separated by a colon.
			if (package_com_dk_glide_okhttp3_mappings == null) {
				package_com_dk_glide_okhttp3_mappings = new string [] {
					"com/dk/glide/okhttp3/OkHttpAppModule:ALVITIA.Glide.OkHttp3.OkHttpAppModule",
				};
			}
			return Lookup (package_com_dk_glide_okhttp3_mappings, klass);
		}
	}
}
