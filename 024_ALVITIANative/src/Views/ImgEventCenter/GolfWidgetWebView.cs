/*
 * Hosts the golf event widget page in a web view and talks to it through named JavaScript
 * functions. InitWidget stores the auth and context callbacks, then builds the page address from
 * operator, environment, event and optional view parameters. The page calls getToken to request a
 * token, which goes back through submitToken. It calls onContextUpdate with a JSON payload, which
 * is parsed into ContextUpdateMessageData. The remaining public methods push video and navigation
 * commands into the loaded page.
 */
using System;
using System.Threading.Tasks;
using System.Web;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.ImgEventCenter
{
    public class GolfWidgetWebView : BaseWebView
    {
        public const int WEB_VIEW_HEIGHT = 304;
        public static readonly Color backgroundColor = ArenaColors.Get(ColorName.Grey, 800);

        private const string URL = "https://static.sportsbook.example/sportsbook/img-event-centre/" + 
                                   "golf_4_14.html";
        private const string OPERATOR_NAME = "mirilor";
        private const string OPERATOR_ID = "200";
        private const string ENV = "prod";

        /// <summary>
        /// Both callbacks stay null until InitWidget runs, so a token request before then submits
        /// nothing and context updates are dropped.
        /// </summary>
        private Func<System.Threading.Tasks.Task<(string token, long exp)>> _authFunc;
        private Action<ContextUpdateMessageData> _onContextUpdateAction;
        public GolfWidgetWebView() 
            : base(new EmptyWebViewConfigurator(), false)
        {
            BackgroundColor = backgroundColor;
            HeightRequest = WEB_VIEW_HEIGHT;
            RegisterLegacyNativeWindowFunctionCallback("getToken",
                () => Task.Run(async () =>
                {
                    if (_authFunc != null)
                    {
                        (string token, long exp) = await _authFunc();
                        // The token and its exp value are passed to submitToken together with
                        // OPERATOR_ID.
                        EvalJavascriptFunction("submitToken", token, exp, OPERATOR_ID);
                    }
                }).DKHandleExceptionDefault());
            RegisterLegacyNativeWindowFunctionCallback<string>("onContextUpdate", (messageData) =>
            {
                var parsedMessageData = JsonConvert.DeserializeObject<ContextUpdateMessageData>(messageData);
                _onContextUpdateAction?.Invoke(parsedMessageData);
            });
        }

        public void InitWidget(string eventId, bool isVideoPlaybackEnabled, 
            Func<System.Threading.Tasks.Task<(string jwt, long exp)>> authFunc = null,
            string targetModule = "full", string initialView = null, string hole = null, string round = null, 
            string group = null, Action<ContextUpdateMessageData> onContextUpdateAction = null)
        {
            _authFunc = authFunc;
            _onContextUpdateAction = onContextUpdateAction;
            var uriBuilder = new UriBuilder(URL);
            var query = HttpUtility.ParseQueryString(uriBuilder.Query);
            query["operator"] = OPERATOR_NAME;
            query["env"] = ENV;
            query["targetModule"] = targetModule;
            query["eventId"] = eventId;
            // bool.ToString gives "True" or "False", so the flag is sent capitalised.
            query["videoPlaybackEnabled"] = isVideoPlaybackEnabled.ToString();
            query["initialView"] = initialView;
            query["hole"] = hole;
            query["round"] = round;
            query["group"] = group;
            uriBuilder.Query = query.ToString();
            Uri = uriBuilder.ToString();
        }

        public void EnableLiveStreaming()
        {
            EvalJavascriptFunction("setVideoEnabled", true);
        }

        public void DisableLiveStreaming()
        {
            EvalJavascriptFunction("setVideoEnabled", false);
        }

        public void Navigate(string view)
        {
            EvalJavascriptFunction("navigate", view);
        }
    }

    /// <summary>
    /// Json.NET fills these from the page's onContextUpdate payload; with default settings names
    /// match case-insensitively and every value stays a string.
    /// </summary>
    public class ContextUpdateMessageData
    {
        public string TournamentId { get; set; }
        public string View { get; set; }
        public string RoundNo { get; set; }
        public string TeamNo { get; set; }
        public string PlayerId { get; set; }
        public string GroupId { get; set; }
        public string GroupNo { get; set; }
        public string HoleNo { get; set; }
        public string CourseId { get; set; }
    }
}
