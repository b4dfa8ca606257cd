/*
 * View that only carries a game guid, launch context, login flag and analytics properties as
 * public fields. Defaults are empty strings and false, and a null dictionary is replaced by an
 * empty one at construction.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Casino.Xit.Views
{
    public class NativeGameInfoModalView : View
    {
        public string GameGuid;
        public string LaunchContext;
        public bool IsLoggedIn;
        public Dictionary<string, object> XamarinAnalyticProperties;

        public NativeGameInfoModalView(string gameGuid = "", string launchContext = "", bool isLoggedIn = false, Dictionary<string, object> analyticProperties = null)
        {
            GameGuid = gameGuid;
            LaunchContext = launchContext;
            IsLoggedIn = isLoggedIn;
            XamarinAnalyticProperties = analyticProperties ?? new Dictionary<string, object>();
        }
    }
}
