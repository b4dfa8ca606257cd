/*
 * Holds string keys for each product: a "DKP-" permission name paired with a corrective-action
 * name, plus a deposit-denial key. Two static selectors map a PermissionType to the casino or
 * sportsbook play pair.
 */
namespace ALVITIA.Native.Misc
{
	public class DKPermissions
	{
		/// <summary>
		/// Each permission key here is its corrective-action name with "DKP-" prefixed.
		/// </summary>
		public static readonly string AppCasinoPermissionPlay			= "DKP-PlayCasino";
		public static readonly string AppCasinoPermissionShow			= "DKP-DemoCasino";
		public static readonly string AppCasinoCorrectiveActionPlay		= "PlayCasino";
		public static readonly string AppCasinoCorrectiveActionShow		= "DemoCasino";

		public static readonly string AppSportsbookPermissionPlay		= "DKP-PlaySportsbook";
		public static readonly string AppSportsbookPermissionShow		= "DKP-ViewOdds";
		public static readonly string AppSportsbookCorrectiveActionPlay	= "PlaySportsbook";
		public static readonly string AppSportsbookCorrectiveActionShow	= "ViewOdds";

		/// <summary>
		/// Free pools has only a play pair, and neither selector below ever returns it.
		/// </summary>
		public static readonly string AppFreePoolsPermissionPlay		= "DKP-PlayFreePools";
		public static readonly string AppFreePoolsCorrectiveActionPlay	= "PlayFreePools";

		public static readonly string AppAllowedPokerActionsPermission = "DKP-AllowedPokerActions";
		public static readonly string AppAllowedPokerActionsCorrectiveAction = "AllowedPokerActions";

		/// <summary>
		/// Has no matching corrective-action string.
		/// </summary>
		public static readonly string DenyDepositPermission = "DKP-DenyDeposit";

		/// <summary>
		/// The casino has its own play key; every other type (both sportsbook spellings and the NJ
		/// default) asks for the sportsbook's.
		/// </summary>
		public static string AppPermissionPlay(PermissionType type) =>
			type == PermissionType.Casino ? AppCasinoPermissionPlay : AppSportsbookPermissionPlay;

		/// <summary>
		/// Splits on Casino exactly as AppPermissionPlay does, so for any type both selectors name
		/// the same product.
		/// </summary>
		public static string AppCorrectiveActionPlay(PermissionType type) =>
			type == PermissionType.Casino ? AppCasinoCorrectiveActionPlay : AppSportsbookCorrectiveActionPlay;

		/// <summary>
		/// Every member is static, so an instance carries no state.
		/// </summary>
		public DKPermissions()
		{
		}
	}
}
