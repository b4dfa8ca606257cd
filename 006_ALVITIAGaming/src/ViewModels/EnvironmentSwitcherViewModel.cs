using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The developer page that moves the app to another environment: the current environment and
    /// base address, and one row per environment that asks the environment switcher to change to it.
    /// </summary>
    public class EnvironmentSwitcherViewModel : BaseViewModel
    {
        private static readonly SportsbookEnvironment[] Environments =
        {
            SportsbookEnvironment.Prod,
            SportsbookEnvironment.Preprod,
            SportsbookEnvironment.Test
        };

        private readonly EnvironmentSwitcher _environmentSwitcher = new EnvironmentSwitcher();

        public EnvironmentSwitcherViewModel()
        {
            var active = _environmentSwitcher.ActiveEnvironment;
            Items = Environments.Select(environment => new NavigationListItem(
                environment.ToString(),
                new Command(async () => await _environmentSwitcher.ChangeEnvironmentAsync(environment)),
                rightLabel: environment == active ? "Active" : "",
                automationId: $"navigation_item-environment_switcher-{environment.ToString().ToLowerInvariant()}")).ToList();
        }

        public List<NavigationListItem> Items { get; }

        public string EnvironmentHeaderText => $"Environment: {_environmentSwitcher.ActiveEnvironment}";

        public string BaseUrlHeaderText => $"Base URL: {App.DependencyLocator.Get<IGamingNetworkEngine>().SportsbookBase.BaseUri}";
    }
}
