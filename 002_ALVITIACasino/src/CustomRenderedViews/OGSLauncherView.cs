/*
 * View that carries what a game launch needs: the game, its launch type, the casino configuration,
 * event tracking and the app data store. It holds no logic, and each value is set once in the
 * constructor behind a private setter.
 */
using Xamarin.Forms;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.DataStores.AppDataStore;

namespace ALVITIA.Casino.CustomRenderedViews
{
	public class OGSLauncherView : View
	{
		public Game Game { get; private set; }

		public GameLaunchType GameType { get; private set; }

		public ICasinoConfiguration CasinoConfiguration { get; private set; }

		public IEventTrackingService EventTrackingService { get; private set; }

		public IAppDataStore AppDataStore { get; private set; }

		public OGSLauncherView(Game game, GameLaunchType gameType, ICasinoConfiguration casinoConfiguration, IEventTrackingService eventTrackingService, IAppDataStore appDataStore)
		{
			Game = game;
			GameType = gameType;
			CasinoConfiguration = casinoConfiguration;
			EventTrackingService = eventTrackingService;
			AppDataStore = appDataStore;
		}
	}
}
