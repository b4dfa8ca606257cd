using System;
using System.Collections.Generic;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Pages;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The developer settings list: each row opens one of the developer pages.
    /// </summary>
    public class DeveloperSettingsViewModel : BaseViewModel
    {
        public DeveloperSettingsViewModel()
        {
            DeveloperOptions = new List<NavigationListItem>
            {
                Row("Environment Settings", () => new EnvironmentSwitcherPage(), "environment_settings"),
                Row("Feature Settings", () => new FeatureSettingsPage(), "feature_settings"),
                Row("Experiment Status", () => new ExperimentStatusPage(), "experiment_status")
            };
        }

        public List<NavigationListItem> DeveloperOptions { get; }

        private static NavigationListItem Row(string label, Func<Page> page, string id)
        {
            return new NavigationListItem(label,
                new Command(async () => await App.DependencyLocator.Get<INavigationContext>().PushAsync(page())),
                automationId: $"navigation_item-developer_settings-{id}");
        }
    }
}
