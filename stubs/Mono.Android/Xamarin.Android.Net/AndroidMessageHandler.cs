// Stand-in for Xamarin.Android.Net.AndroidMessageHandler (Mono.Android): the framework's own
// handler does the HTTP work here, as there is no Java HttpURLConnection.
using System.Net.Http;

namespace Xamarin.Android.Net
{
	public class AndroidMessageHandler : HttpClientHandler
	{
	}
}
