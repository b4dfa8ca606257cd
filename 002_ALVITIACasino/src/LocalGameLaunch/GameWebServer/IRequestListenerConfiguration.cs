using System.Collections.Generic;
using System;

namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
	public interface IRequestListenerConfiguration
	{
		Uri LocalAssetServer { get; }
		IEnumerable<string> RequestBlackList { get; }
		IEnumerable<string> RequestWarningList { get; }
		IDictionary<string, bool> DisabledMediaAssetProviders { get; }

	}
}
