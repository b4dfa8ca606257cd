/*
 * Tells the runtime which C# wrapper type belongs to a Java class name in three packages.
 * RegisterPackages passes the package names and their lookup functions. When the runtime asks
 * about a class, the matching function builds its table on first use and passes it to Lookup.
 * Lookup finds the entry for the class and loads the managed type by name. Entries have the form
 * "java/name:Managed.Name".
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The two arrays pair up by index, so each package name must sit at the same position
			// as its lookup function.
			TypeManager.RegisterPackages (
				new [] { "com/mirilor/accountplatform/accountpage/presentation/clickhandling", "com/mirilor/accountplatform/apiclient", "com/mirilor/accountplatform/contracts" },
				new Converter<string, Type>[] { lookup_com_mirilor_accountplatform_accountpage_presentation_clickhandling_package, lookup_com_mirilor_accountplatform_apiclient_package, lookup_com_mirilor_accountplatform_contracts_package });
		}

		static string[] package_com_mirilor_accountplatform_accountpage_presentation_clickhandling_mappings;
		static Type lookup_com_mirilor_accountplatform_accountpage_presentation_clickhandling_package (string klass)
		{
			// Built on the first call and then reused; with no lock, two first calls may each
			// build the table, and the tables hold the same entries.
			if (package_com_mirilor_accountplatform_accountpage_presentation_clickhandling_mappings == null) {
				package_com_mirilor_accountplatform_accountpage_presentation_clickhandling_mappings = new string[] {
					"com/mirilor/accountplatform/accountpage/presentation/clickhandling/OnClickEventDebounceCutter$Companion:Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling.OnClickEventDebounceCutterCompanion",
				};
			}
			// Returns null when the class has no entry in this package.
			return Lookup (package_com_mirilor_accountplatform_accountpage_presentation_clickhandling_mappings, klass);
		}

		static string[] package_com_mirilor_accountplatform_apiclient_mappings;
		static Type lookup_com_mirilor_accountplatform_apiclient_package (string klass)
		{
			if (package_com_mirilor_accountplatform_apiclient_mappings == null) {
				package_com_mirilor_accountplatform_apiclient_mappings = new string[] {
					"com/mirilor/accountplatform/apiclient/AccountPlatformApiInterface$DefaultImpls:Com.Mirilor.Accountplatform.Apiclient.AccountPlatformApiInterfaceDefaultImpls",
				};
			}
			return Lookup (package_com_mirilor_accountplatform_apiclient_mappings, klass);
		}

		static string[] package_com_mirilor_accountplatform_contracts_mappings;
		static Type lookup_com_mirilor_accountplatform_contracts_package (string klass)
		{
			if (package_com_mirilor_accountplatform_contracts_mappings == null) {
				package_com_mirilor_accountplatform_contracts_mappings = new string[] {
					"com/mirilor/accountplatform/contracts/LoginResult:Com.Mirilor.Accountplatform.Contracts.X_LoginResult",
					"com/mirilor/accountplatform/contracts/LoginResult$Companion:Com.Mirilor.Accountplatform.Contracts.X_LoginResult/Companion",
					"com/mirilor/accountplatform/contracts/LoginResult$Status:Com.Mirilor.Accountplatform.Contracts.X_LoginResult/Status",
					"com/mirilor/accountplatform/contracts/LoginResult$Status$Companion:Com.Mirilor.Accountplatform.Contracts.X_LoginResult/Status/Companion",
					"com/mirilor/accountplatform/contracts/RegistrationResult:Com.Mirilor.Accountplatform.Contracts.X_RegistrationResult",
					"com/mirilor/accountplatform/contracts/RegistrationResult$Companion:Com.Mirilor.Accountplatform.Contracts.X_RegistrationResult/Companion",
					"com/mirilor/accountplatform/contracts/RegistrationResult$Status:Com.Mirilor.Accountplatform.Contracts.X_RegistrationResult/Status",
					"com/mirilor/accountplatform/contracts/RegistrationResult$Status$Companion:Com.Mirilor.Accountplatform.Contracts.X_RegistrationResult/Status/Companion",
				};
			}
			return Lookup (package_com_mirilor_accountplatform_contracts_mappings, klass);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// Finds the entry for javaType; for the DefaultImpls class it yields the managed name
			// after the colon.
			string? candidateManagedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (candidateManagedType == null) {
				// No entry means no wrapper type, so the runtime gets null.
				return null;
			}
			// Type.GetType returns null when the name does not resolve to a loaded type.
			return Type.GetType (candidateManagedType);
		}
	}
}
