// Stand-in for Java.Interop.TypeManager (Mono.Android): the table from Java class names to the
// managed types that bind them, which each binding assembly fills through RegisterPackages.
// It really keeps and searches the table; nothing here needs Java.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			if (packages == null)
				throw new ArgumentNullException (nameof (packages));
			if (lookups == null)
				throw new ArgumentNullException (nameof (lookups));
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("'packages' and 'lookups' must have the same length.", nameof (lookups));
			lock (TypeManager.packages) {
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
			}
		}

		public static void RegisterPackage (string package, Converter<string, Type> lookup)
			=> RegisterPackages (new [] { package }, new [] { lookup });

		/// <summary>The managed type registered for a Java class name such as "com/x/Y", or null.</summary>
		public static Type GetJavaToManagedType (string javaType)
		{
			if (string.IsNullOrEmpty (javaType))
				return null;
			int slash = javaType.LastIndexOf ('/');
			string package = slash < 0 ? "" : javaType.Substring (0, slash);
			Converter<string, Type> lookup;
			lock (packages) {
				if (!packages.TryGetValue (package, out lookup))
					return null;
			}
			return lookup (javaType);
		}

		/// <summary>Finds "javaType:ManagedType" among the sorted mappings and gives the managed name.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			if (mappings == null || javaType == null)
				return null;
			int lo = 0, hi = mappings.Length - 1;
			while (lo <= hi) {
				int mid = lo + (hi - lo) / 2;
				string entry = mappings [mid];
				int colon = entry.IndexOf (':');
				string key = colon < 0 ? entry : entry.Substring (0, colon);
				int c = string.CompareOrdinal (key, javaType);
				if (c == 0)
					return colon < 0 ? null : entry.Substring (colon + 1);
				if (c < 0)
					lo = mid + 1;
				else
					hi = mid - 1;
			}
			// Tables written by hand may not be sorted: fall back to a plain scan.
			foreach (var entry in mappings)
				if (entry.StartsWith (javaType + ":", StringComparison.Ordinal))
					return entry.Substring (javaType.Length + 1);
			return null;
		}
	}
}
