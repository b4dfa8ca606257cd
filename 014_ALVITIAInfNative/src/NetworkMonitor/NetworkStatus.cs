/*
 * None is the zero default, followed by four connection descriptions.
 */
namespace ALVITIA.Inf.Native.NetworkMonitor
{
	public enum NetworkStatus
	{
		None,
		Metered,
		NonMetered, Cellular, WiFi
	}
}
