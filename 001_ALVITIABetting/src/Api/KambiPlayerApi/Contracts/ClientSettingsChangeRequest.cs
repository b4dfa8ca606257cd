/*
 * Has the same five members under the same JSON names as ClientSettings, so a settings object and
 * a change request share one wire shape. Both booleans are non-nullable, so a serialized request
 * always carries true or false for them.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
	public class ClientSettingsChangeRequest
	{
		[DataMember(Name = "oddsFormat")]
		public string OddsFormat { get; set; }

		[DataMember(Name = "oddsChangeAction")]
		public string OddsChangeAction { get; set; }

		[DataMember(Name = "settingsOddsChangeAction")]
		public string SettingsOddsChangeAction { get; set; }

		[DataMember(Name = "showOddsChangeOptions")]
		public bool ShowOddsChangeOptions { get; set; }

		[DataMember(Name = "showConfirmationBox")]
		public bool ShowConfirmationBox { get; set; }
	}
}
