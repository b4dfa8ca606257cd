using System;
using System.Collections.Generic;

namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// Builds the social view (the betting groups web content) that the My Bets pages embed; the
    /// social part registers its implementation.
    /// </summary>
    public interface ISocialViewFactory
    {
        ISocialView GetSocialView(string initialPath,
            EventHandler loginEvent,
            List<string> extraCallbacks,
            bool shouldEvaluateDeeplinks,
            EventHandler<bool> onAuthentication);
    }
}
