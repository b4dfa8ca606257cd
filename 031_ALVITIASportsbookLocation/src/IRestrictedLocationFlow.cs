using System.Threading.Tasks;
using ALVITIA.Ident.Location.Enums;

namespace ALVITIA.Sportsbook.Location
{
	public enum RestrictedLocationStatus
	{
		Acknowledged,
		Verified,
		Restricted,
		/// <summary>
		/// The name the poker gate uses for a verified location.
		/// </summary>
		Granted = Verified
	}
	
	public interface IRestrictedLocationFlow
	{
		/// <summary>
		/// The optional flags default to false and the checking context to "DefaultContext".
		/// </summary>
		Task<RestrictedLocationStatus> StartAsync(GeoLocationRestrictedReason restrictedReason, string baseSportsbookUrl, string context, bool needsValidGeoToken = false, bool isForBetFailure = false, bool shouldShowActiveLocationCheck = false, string locationCheckingContext = "DefaultContext");
	}
}
