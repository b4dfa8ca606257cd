/*
 * Settings for the local request listener: the local asset server URI plus block, warning and
 * handler-required media type lists.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces
{
    public interface IPokerRequestListenerConfiguration
    {
        Uri LocalAssetServer { get; }

        IEnumerable<string> RequestBlackList { get; }

        IEnumerable<string> RequireResponseHandlerMediaTypes { get; }

        IEnumerable<string> RequestWarningList { get; }
    }
}
