using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Gaming.Pages;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The developer feature list: every loaded feature flag, searchable by name, each with an
    /// override. Overrides change the loaded flag at once and are kept in the app storage
    /// (FeatureFlagOverrides), where the app reads them again.
    /// </summary>
    public class FeatureSettingsViewModel : BaseViewModel
    {
        private readonly IAppStorage _appStorage;
        private readonly List<FeatureSettingCellViewModel> _all;
        private List<FeatureSettingCellViewModel> _items;
        private string _searchText = "";

        public FeatureSettingsViewModel(IAppStorage appStorage)
        {
            _appStorage = appStorage;
            _all = (FeatureSwitchManager.FeatureFlagLookupDict ?? new HashSet<FeatureFlag>())
                .OrderBy(flag => flag.Feature)
                .Select(flag => new FeatureSettingCellViewModel(flag, SaveOverride))
                .ToList();
            _items = _all;
            SearchFeatureSettingsCommand = new Command(Search);
            GoToExperimentMappings = new Command(async () => await App.DependencyLocator.Get<INavigationContext>().PushAsync(new ExperimentStatusPage()));
        }

        public List<FeatureSettingCellViewModel> Items
        {
            get => _items;
            private set => SetProperty(ref _items, value);
        }

        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value);
        }

        public ICommand SearchFeatureSettingsCommand { get; }

        public ICommand GoToExperimentMappings { get; }

        private void Search()
        {
            var text = SearchText?.Trim() ?? "";
            Items = text.Length == 0
                ? _all
                : _all.Where(item => item.Label.IndexOf(text, System.StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        private void SaveOverride(FeatureFlag flag)
        {
            var overrides = _appStorage.ContainsSetting(AppStorageSettingKey.FeatureFlagOverrides)
                ? _appStorage.GetSetting<List<FeatureFlag>>(AppStorageSettingKey.FeatureFlagOverrides) ?? new List<FeatureFlag>()
                : new List<FeatureFlag>();
            overrides.RemoveAll(saved => saved.Feature == flag.Feature);
            overrides.Add(new FeatureFlag { Feature = flag.Feature, State = flag.State, HasCustomValue = flag.HasCustomValue });
            _appStorage.SetSetting(AppStorageSettingKey.FeatureFlagOverrides, overrides);
        }
    }
}
