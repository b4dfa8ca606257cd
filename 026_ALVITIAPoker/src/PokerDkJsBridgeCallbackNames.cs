/*
 * Keeps the names of three callbacks as shared string constants, one spelling for each.
 */
namespace ALVITIA.Poker
{
	public static class PokerDkJsBridgeCallbackNames
	{
		public const string CorrectiveActions = "NATIVE_CORRECTIVE_ACTIONS";
		public const string OpenAppDeepLink = "OPEN_APP_DEEPLINK";
		public const string UpdateUserBalance = "UPDATE_USER_BALANCE";
	}
}
