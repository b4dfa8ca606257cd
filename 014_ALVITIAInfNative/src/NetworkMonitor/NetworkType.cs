/*
 * Eleven values that mix generations and speed grades; None is zero.
 */
namespace ALVITIA.Inf.Native.NetworkMonitor
{
	public enum NetworkType
	{
		None,
		WiFi,
		Mobile2G,
		Mobile3G,
		Mobile4G,
		Mobile5G, Slow, Normal, High, Highspeed, Unknown
	}
}
