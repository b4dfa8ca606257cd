/*
 * Asks for a playspan by sending a "create-playspan" message carrying a completion source, then
 * waits until a receiver completes it; it also holds a static flag.
 */
using ALVITIA.Inf.Native.Utilities;
using System.Threading.Tasks;

namespace ALVITIA.Betting.Misc
{
	public static class BettingPlayspanModule
	{
		public static async Task CreatePlayspan(object sender)
		{
			var completionSource = new TaskCompletionSource<System.EventArgs>();
			SafeMessagingCenter.Send(sender, "create-playspan", completionSource);
			await completionSource.Task.ConfigureAwait(false);
		}

    public static bool Is401SignOutEnabled { get; set; }
    }
}
