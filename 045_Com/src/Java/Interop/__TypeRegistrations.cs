/*
 * Hooks for mapping Java package names to managed types. RegisterPackages passes empty package and
 * converter arrays to TypeManager, so it registers no mappings.
 */
namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
				new string[] {  },
				new global::System.Converter<string, global::System.Type> [] {  }
			);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/6858")]
		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			var t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);

			// Null when no mapping exists; otherwise the mapped name is resolved with
			// Type.GetType.
			if (t == null)
				return null;
			return global::System.Type.GetType (t);
		}
	}
}
