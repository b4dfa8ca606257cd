/*
 * Loads a player's statistics together with the list of statistic categories. It keeps the
 * categories, the current category name and the current league season as bindable state.
 * LoadPlayerStats must run first: it records PlayerId, requests default statistics and categories
 * concurrently, and returns the statistics only when the category data is usable. LoadCategory
 * then fetches statistics for one category taken from Categories and updates CurrentCategoryName.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.Scout.Contracts.Statistics;
using Statistic = ALVITIA.Native.Api.Scout.Contracts.Statistics.Statistic;

namespace ALVITIA.Native.ViewModels.PlayerPages.Statistics
{
    public class BasePlayerStatsViewModel : BaseViewModel, IPlayerStatsViewModel
    {
        private List<SelectableItem> _categories;
        private string _currentCategoryName;
        private string _currentLeagueSeason;

        private IScoutApiClient Scout { get; }

        public List<SelectableItem> Categories
        {
            get => _categories;
            private set
            {
                SetProperty(ref _categories, value);
                // ShowCategoriesDropdown is computed from Categories, so its change notification
                // is raised alongside.
                OnPropertyChanged(nameof(ShowCategoriesDropdown));
            }
        }

        /// <summary>
        /// True only with two or more categories; a null list makes the comparison false.
        /// </summary>
        public bool ShowCategoriesDropdown => Categories?.Count > 1;
        
        public string CurrentCategoryName
        {
            get => _currentCategoryName;
            private set => SetProperty(ref _currentCategoryName, value);
        }

        public string CurrentLeagueSeason
        {
            get => _currentLeagueSeason;
            private set => SetProperty(ref _currentLeagueSeason, value);
        }

        private string PlayerId { get; set; }
        
        public BasePlayerStatsViewModel(IScoutApiClient scout)
        {
            Scout = scout ?? NativeApp.Instance.DependencyLocator.Get<IScoutApiClient>();
        }

        public async Task<List<Statistic>> LoadPlayerStats(string playerId)
        {
            // PlayerId is stored even when empty, so a later LoadCategory call returns null until
            // a valid id is loaded.
            PlayerId = playerId;
            if (string.IsNullOrEmpty(PlayerId) == true)
            {
                return null;
            }
            // Both requests start before awaiting, so they run concurrently; reading Result after
            // WhenAll doesn't block.
            Task<StatisticsResponse> firstCategory = Scout.GetPlayerStatistics(PlayerId);
            Task<StatisticsCategoriesResponse> allCategories = Scout.GetPlayerStatisticsCategories(PlayerId);
            await Task.WhenAll(firstCategory, allCategories);
            // Unusable category data discards the statistics too, returning null even when they
            // arrived.
            return SetCategories(allCategories.Result) == false 
                ? null 
                : firstCategory.Result?.PlayerStatistics;
        }
        
        public async Task<List<Statistic>> LoadCategory(string categoryId)
        {
            // The id must match an item from the last SetCategories call; an unknown id returns
            // null without a request.
            SelectableItem category = Categories?.FirstOrDefault(item => item.Id == categoryId);
            
            if (string.IsNullOrEmpty(PlayerId) || string.IsNullOrEmpty(categoryId)  || category == null)
            {
                return null;
            }
            StatisticsResponse response = await Scout.GetPlayerStatistics(PlayerId, categoryId);
            // The displayed name changes only after the request completes.
            CurrentCategoryName = category.Name;
            return response?.PlayerStatistics;
        }

        private bool SetCategories(StatisticsCategoriesResponse response)
        {
            // A non-empty seasons list and a non-null category list are required; an empty
            // category list still passes.
            if (response == null 
                || response.LeagueSeasons.AnyAndNotNull() == false 
                || response.StatisticCategories == null)
            {
                return false;
            }

            // The first season and the first category become current.
            CurrentLeagueSeason = response.LeagueSeasons.FirstOrDefault()?.LeagueSeasonDescription;
            CurrentCategoryName = response.StatisticCategories.FirstOrDefault()?.StatisticCategoryName;
        
            // With three categories, the first gets IsSelected and the third IsLastItem; with one
            // category, both flags land on the same item.
            Categories = response
                .StatisticCategories
                .Select((item, i) => new SelectableItem
                {
                    Id = item.StatisticCategoryId,
                    Name = item.StatisticCategoryName,
                    IsSelected = i == 0,
                    IsLastItem = i == response.StatisticCategories.Count - 1
                })
                .ToList();
            
            return true;
        }
    }
}
