/*
 * Detects which sportsbook environment the gaming network engine points at by matching its base
 * URL against brand config domains, and switches it after the user confirms. A switch broadcasts
 * EnvironmentChanged, clears any Odi override, and saves and applies the matching network
 * configuration. It then calls ExitApp so the next launch starts on the saved setting.
 * BrandConfigUtility also constructs this class to build its cached environment name.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig.Utilities;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;

namespace ALVITIA.Native.Utilities
{
    public class EnvironmentSwitcher
    {
        public SportsbookEnvironment ActiveEnvironment
        {
            get
            {
                // Needs the located engine to be a GamingNetworkEngine; otherwise the as cast in
                // the constructor leaves the field null and this line throws.
                var baseUrl = _networkEngine.SportsbookBase.BaseUri.ToString();
                // The checks run in order, so a base URL containing both the preprod and test
                // domains counts as Preprod. A URL containing betapi with neither domain counts as
                // Odi.
                if (baseUrl.Contains(BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.DomainPreprod)))
                {
                    return SportsbookEnvironment.Preprod;
                }
                else if (baseUrl.Contains(BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.DomainTest)))
                {
                    return SportsbookEnvironment.Test;
                }
                else if (baseUrl.Contains("betapi"))
                {
                    return SportsbookEnvironment.Odi;
                }

                return SportsbookEnvironment.Prod;
            }
        }

        public EnvironmentSwitcher()
        {
            _networkEngine = NativeApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>() as GamingNetworkEngine;
        }

        public async Task ChangeEnvironmentAsync(SportsbookEnvironment environment, string odiName = null)
        {
            // Compares against the engine's current URL, so choosing the active environment does
            // nothing and shows no prompt.
            if (environment == ActiveEnvironment)
            {
                return;
            }

            if (!await NativeApp.Instance.DependencyLocator.Get<INavigationContext>().DisplayAlert("Switching Enviroments", "Changing your environment will close the app. Proceed?", "Okay", "Cancel"))
            {
                return;
            }

            // Subscribers hear of the change before the configuration is stored.
            SafeMessagingCenter.Send<object, EnvironmentChangedPayload>(this, DKGamingMessagingCenterKeys.EnvironmentChanged.ToString(), new EnvironmentChangedPayload { Environment = environment, OdiName = odiName });

            NetworkEngineConfiguration networkEngineConfiguration = null;

            // The override is cleared for every target, including Odi; odiName travels only in the
            // message payload.
            OdiOverrideHelper.SetOdiOverride(null, NativeApp.Instance.DependencyLocator.Get<IAppStorage>());

            switch (environment)
            {
                case SportsbookEnvironment.Preprod:
                    networkEngineConfiguration = GamingNetworkEngineConfiguration.PreProd;
                    break;

                case SportsbookEnvironment.Odi:
                case SportsbookEnvironment.Test:
                    // Odi and Test share one network configuration.
                    networkEngineConfiguration = GamingNetworkEngineConfiguration.Test;
                    break;

                case SportsbookEnvironment.Prod:
                    networkEngineConfiguration = GamingNetworkEngineConfiguration.Production;
                    break;
            }

            // Saved before exiting so the next start reads the chosen configuration.
            await NativeApp.Instance.DependencyLocator.Get<IAppStorage>().SetSetting(AppStorageSettingKey.NetworkConfiguration, networkEngineConfiguration);

            _networkEngine.Configure(new GamingNetworkEngineConfiguration(networkEngineConfiguration));

            ExitApp();
        }

        /// <summary>
        /// Closes the app after a switch so it starts again on the saved environment: the process
        /// is ended. A host that runs the app inside a longer-lived process sets its own.
        /// </summary>
        public static Action ExitApp { get; set; } = () => System.Diagnostics.Process.GetCurrentProcess().Kill();

        private readonly GamingNetworkEngine _networkEngine;
    }
}
