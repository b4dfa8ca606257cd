/*
 * Deserializes the user info returned by UserApiClient.GetUserInfo. It holds identity fields,
 * balances, points, several flags, a notification count, an ErrorStatus and a list of
 * WalletAccount entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Native.Api.Encore.Contracts;

namespace ALVITIA.Native.Api.Dashes
{
	[DataContract]
	public class UserInfoResponse
	{
		[DataMember(Name = "userId")]
		public int UserId { get; set; }

		[DataMember(Name = "username")]
		public string Username { get; set; }

		[DataMember(Name = "displayName")]
		public string DisplayName { get; set; }

		[DataMember(Name = "userKey")]
		public string UserKey { get; set; }

		/// <summary>
		/// Nullable, so an absent or null balance stays null, while PendingBonus below is a plain
		/// decimal and reads as 0 when absent.
		/// </summary>
		[DataMember(Name = "accountBalance")]
		public decimal? AccountBalance { get; set; }

		[DataMember(Name = "frequentPlayerPoints")]
		public int FrequentPlayerPoints { get; set; }

		[DataMember(Name = "pendingBonus")]
		public decimal PendingBonus { get; set; }

		[DataMember(Name = "emailAddress")]
		public string EmailAddress { get; set; }

		[DataMember(Name = "isFirstTimeDepositor")]
		public bool IsFirstTimeDepositor { get; set; }

		[DataMember(Name = "canDeposit")]
		public bool CanDeposit { get; set; }

		[DataMember(Name = "localeId")]
		public int LocaleId { get; set; }

		[DataMember(Name = "isIdentityVerified")]
		public bool IsIdentityVerified { get; set; }

		[DataMember(Name = "avatarUrl")]
		public string AvatarUrl { get; set; }

		[DataMember(Name = "notificationCount")]
		public int NotificationCount { get; set; }

		[DataMember(Name = "errorStatus")]
		public ErrorStatus ErrorStatus { get; set; }

		/// <summary>
		/// Each entry carries its own currency code; the list stays null when the key is missing.
		/// </summary>
		[DataMember(Name = "accounts")]
		public List<WalletAccount> Accounts { get; set; }
	}
}
