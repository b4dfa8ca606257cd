/*
 * Builds the grouped filter sheet for pools. Incoming options are split by type into "Sort By",
 * "Sport" and "Pools" groups of cell view models, and the pool types are ordered by OptionId. Each
 * cell is given a command. For sort cells that command keeps a single sort option selected. For
 * sport and pool cells it recounts the contests shown in the banner. Reset clears the sport and
 * pool choices. Apply copies the selected sport and pool options into SelectedFilters and then
 * runs the caller's done command, so callers read SelectedFilters and SelectedSortByFilter once
 * that command fires.
 */
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using dn = ALVITIA.Native;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.ViewModels
{
    public class PoolsFilterOptionsViewModel : BaseViewModel
    {
        #region Members

        ObservableCollection<PoolsFilterOptionGroupViewModel> _groupSource;
        Command _doneTapped;
        /// <summary>
        /// Sport and pool options the caller reads after Apply. The list is seeded from the
        /// incoming IsSelected flags, replaced on Apply and emptied by Reset.
        /// </summary>
        List<PoolFilterOption> _selectedFilters;
        /// <summary>
        /// Current sort choice. It is updated as soon as a sort cell changes, not on Apply, and it
        /// is null if no incoming sort option was selected.
        /// </summary>
        PoolFilterOption? _selectedSortByFilter;
        TwoButtonViewModel _twoButtonViewModel;
        Color _bannerColor;
        string _bannerText;

        readonly dn.Colors.ColorThemeHelper _colorThemeHelper = new dn.Colors.ColorThemeHelper();
        #endregion

        #region Properties

        public TwoButtonViewModel TwoButtonViewModel
        {
            get => _twoButtonViewModel;
            set => SetProperty(ref _twoButtonViewModel, value);
        }

        public ObservableCollection<PoolsFilterOptionGroupViewModel> GroupSource
        {
            get => _groupSource;
            set => SetProperty(ref _groupSource, value);
        }

        /// <summary>
        /// Exposes the live list, so Reset's Clear is visible to anyone already holding it, while
        /// Apply swaps in a new list instance.
        /// </summary>
        public List<PoolFilterOption> SelectedFilters => _selectedFilters;
        public PoolFilterOption? SelectedSortByFilter => _selectedSortByFilter;

        public Color BannerColor
        {
            get => _bannerColor;
            set => SetProperty(ref _bannerColor, value);
        }

        public string BannerText
        {
            get => _bannerText;
            set => SetProperty(ref _bannerText, value);
        }

        #endregion

        #region Constructors

        public PoolsFilterOptionsViewModel(ISportCustomizer sportCustomizer, Command doneTapped, List<PoolFilterOption> filters)
        {
            // Options of any other type get no cell and never appear in the selected lists.
            var sortFilters = filters.FindAll(sf => sf.FilterType == DKPoolsFilterType.Sort);
            var eventCategoryFilters = filters.FindAll(sf => sf.FilterType == DKPoolsFilterType.EventCategory);
            var poolTypeFilters = filters.FindAll(pf => pf.FilterType == DKPoolsFilterType.PoolType);

            // Grouping.

            _groupSource = new ObservableCollection<PoolsFilterOptionGroupViewModel>();

            // A group is added only when it has at least one option, so GroupSource holds zero to
            // three groups, in Sort, Sport, Pools order.
            if (sortFilters.Count > 0)
            {
                var sortedByFiltersList = new PoolsFilterOptionGroupViewModel("Sort By");

                foreach (var sortByFilter in sortFilters)
                {
                    // Sort cells are wired to UpdateSortBySelections rather than UpdateBanner, so
                    // changing the sort never changes the contest count.
                    var sortByFilterCellViewModel = new PoolsFilterOptionCellViewModel(sportCustomizer, sortByFilter, new Command(UpdateSortBySelections))
                    {
                    };

                    sortedByFiltersList.Add(sortByFilterCellViewModel);
                }

                _groupSource.Add(sortedByFiltersList);
            }

            if (eventCategoryFilters.Count > 0)
            {
                var eventCategoryFiltersList = new PoolsFilterOptionGroupViewModel("Sport");

                foreach (var eventCategoryFilter in eventCategoryFilters)
                {
                    var sortByFilterCellViewModel = new PoolsFilterOptionCellViewModel(sportCustomizer, eventCategoryFilter, new Command(UpdateBanner))
                    {
                    };

                    eventCategoryFiltersList.Add(sortByFilterCellViewModel);
                }

                _groupSource.Add(eventCategoryFiltersList);
            }

            if (poolTypeFilters.Count > 0)
            {
                var poolTypeFiltersList = new PoolsFilterOptionGroupViewModel("Pools");

                // Pool types are shown in ascending OptionId order, whatever order they arrive in.
                poolTypeFilters = poolTypeFilters.ToList().OrderBy(filter => filter.OptionId).ToList();

                foreach (var poolTypeFilter in poolTypeFilters)
                {
                    var poolTypeFilterCellViewModel = new PoolsFilterOptionCellViewModel(sportCustomizer, poolTypeFilter, new Command(UpdateBanner))
                    {
                        DisplayTextFontAttr = FontAttributes.Bold
                    };

                    poolTypeFiltersList.Add(poolTypeFilterCellViewModel);
                }

                _groupSource.Add(poolTypeFiltersList);
            }

            // Seeds the results from the incoming IsSelected flags, so SelectedFilters reflects
            // earlier choices even if Apply is never tapped. Find returns the first selected sort
            // option, or null if there is none.
            _selectedFilters = filters.FindAll(filter => (filter.FilterType == DKPoolsFilterType.EventCategory || filter.FilterType == DKPoolsFilterType.PoolType) && filter.IsSelected == true);
            _selectedSortByFilter = filters.Find(filter => (filter.FilterType == DKPoolsFilterType.Sort) && filter.IsSelected == true);
            _doneTapped = doneTapped;

            // The button setup is registered as a theme handler and also called once here, so the
            // buttons exist from construction on. UpdateBanner must come after grouping because it
            // reads GroupSource.
            _colorThemeHelper.AddCustomHandler(SetupTwoButtonView);
            SetupTwoButtonView();
            UpdateBanner();
        }

        void SetupTwoButtonView()
        {
            // The Apply button takes its colours from app resources, while the Reset button uses
            // the Arena fill palette.
            var buttonBGColor = (Color) Application.Current.Resources["FB_PRIMARY_BUTTON_BACKGROUND"];
            var buttonTextColor = (Color) Application.Current.Resources["FB_PRIMARY_BUTTON_TEXT"];
            var backgroundColor = ArenaColors.Get(ColorName.FillA, 600);

            var resetButtonVM = new CustomButtonViewModel(new Command(ClearSelections),
                                                          backgroundColor,
                                                          backgroundColor,
                                                          Color.White,
                                                          1,
                                                          4,
                                                          14,
                                                          "Reset",
                                                          layoutHeight: 32,
                                                          layoutWidth: 160);
            var applyButtonVM = new CustomButtonViewModel(new Command(ProcessFilters),
                                                          buttonBGColor,
                                                          buttonBGColor,
                                                          buttonTextColor,
                                                          1,
                                                          4,
                                                          14,
                                                          "Apply",
                                                          layoutHeight: 32,
                                                          layoutWidth: 160);
            TwoButtonViewModel = new TwoButtonViewModel(resetButtonVM, applyButtonVM);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Only sport and pool cells are cleared and re-enabled, and the sort choice is kept. The
        /// banner then shows the linked-id total of all sport options, the same figure UpdateBanner
        /// shows when nothing is selected.
        /// </summary>
        void ClearSelections()
        {
            GetPoolsFilterOptionCellViewModelList(new[] { DKPoolsFilterType.EventCategory, DKPoolsFilterType.PoolType }).ToList()
                                                                                                                        .ForEach(filterOption =>
                                                                                                                        {
                                                                                                                            filterOption.IsSelected = false;
                                                                                                                            filterOption.IsEnabled = true;
                                                                                                                        });

            _selectedFilters.Clear();
            SetBannerAndButtons(GetAllEventLinkedOptionIdsCount());
        }

        /// <summary>
        /// Recomputes the banner count from the current cell states. Every sport and pool cell is
        /// re-enabled first, so no cell stays disabled from earlier state.
        /// </summary>
        void UpdateBanner()
        {
            var filterList = GetPoolsFilterOptionCellViewModelList(new[] { DKPoolsFilterType.EventCategory, DKPoolsFilterType.PoolType });

            foreach (var option in filterList)
            {
                option.IsEnabled = true;
            }

            var selectedOptions = filterList.Where(filters => filters.IsSelected).ToList();

            if (selectedOptions.Count == 0)
            {
                SetBannerAndButtons(GetAllEventLinkedOptionIdsCount());
                return;
            }

            // Concatenates the linked ids of all selected sport options; duplicates across sports
            // are kept and counted.
            var selectedEventCategoryOptionLinkedOptionIds = selectedOptions.Where(filter => filter.FilterType == DKPoolsFilterType.EventCategory)
                                                                            .SelectMany(filters => filters.PoolFilterOption.LinkedOptionIds).ToList();

            var contestCount = 0;

            // Example: sports linking [1,2,3] and [2,5] with no pool type selected give 5. Also
            // selecting the pool type whose OptionId is 2 keeps only the ids equal to 2, which
            // gives 2 because 2 appears twice.
            if (selectedOptions.Any(filter => filter.FilterType == DKPoolsFilterType.EventCategory))
            {
                var selectedPoolOptionIds = selectedOptions.Where(filter => filter.FilterType == DKPoolsFilterType.PoolType)
                                                           .Select(filters => filters.OptionId).ToList();
                var selectedPoolOptionIdSet = new HashSet<long>(selectedPoolOptionIds);

                contestCount = selectedPoolOptionIdSet.Count > 0 ? selectedEventCategoryOptionLinkedOptionIds.Where(i => selectedPoolOptionIdSet.Contains(i)).Count()
                                                                 : selectedEventCategoryOptionLinkedOptionIds.Count();
            }
            else
            {
                // When only pool types are selected, the count is the total of their own linked
                // ids; for example, pools linking 3 and 4 ids give 7.
                contestCount = selectedOptions.Where(filter => filter.FilterType == DKPoolsFilterType.PoolType)
                                              .SelectMany(filters => filters.PoolFilterOption.LinkedOptionIds).Count();
            }

            SetBannerAndButtons(contestCount);
        }

        void UpdateSortBySelections()
        {
            var viewModels = GetPoolsFilterOptionCellViewModelList(new[] { DKPoolsFilterType.Sort });
            // A selected cell other than the current choice means a new sort was picked. If there
            // is none, the current choice was the one deselected.
            var newSelection = viewModels.Find(filters => (filters.IsSelected && filters.OptionId != _selectedSortByFilter?.OptionId));

            if (newSelection != null)
            {
                // Takes the new pick and deselects every other sort cell, so only one stays on.
                _selectedSortByFilter = newSelection.PoolFilterOption;
                viewModels.Where(filters => filters.OptionId != newSelection.OptionId).ToList().ForEach(filters =>
                {
                    filters.IsSelected = false;
                });
                return;
            }

            // With no new pick, the current choice is selected again, so tapping the selected sort
            // option does not leave the sort unset.
            viewModels.Find(filters => filters.OptionId == _selectedSortByFilter?.OptionId).IsSelected = true;
        }

        void ProcessFilters()
        {
            // Reads the selection from the cells, not from the incoming models, and replaces the
            // list before the done command runs, so that command's handler sees the new list.
            _selectedFilters = GroupSource.SelectMany(filters => filters).Cast<PoolsFilterOptionCellViewModel>()
                                  .Where(selected => selected.IsSelected
                                                  && (selected.FilterType == DKPoolsFilterType.EventCategory || selected.FilterType == DKPoolsFilterType.PoolType))
                                  .Select(selectedFilter => selectedFilter.PoolFilterOption).ToList();
            _doneTapped?.Execute(null);
        }

        /// <summary>
        /// Flattens every group into its cells and keeps those whose FilterType is in filterTypes.
        /// The Cast expects each group item to be a PoolsFilterOptionCellViewModel, which holds for
        /// the groups built in the constructor.
        /// </summary>
        List<PoolsFilterOptionCellViewModel> GetPoolsFilterOptionCellViewModelList(DKPoolsFilterType[] filterTypes)
        {
            return GroupSource.SelectMany(filters => filters).Cast<PoolsFilterOptionCellViewModel>()
                              .Where(filter => filterTypes.Contains(filter.FilterType)).ToList();
        }

        /// <summary>
        /// Banner figure when no sport or pool is selected: the count of linked ids across all
        /// sport options, selected or not.
        /// </summary>
        int GetAllEventLinkedOptionIdsCount()
        {
            return GetPoolsFilterOptionCellViewModelList(new DKPoolsFilterType[] { DKPoolsFilterType.EventCategory })
                  .SelectMany(filters => filters.PoolFilterOption.LinkedOptionIds).Count();
        }

        /// <summary>
        /// Only the banner changes here. For example, 4 gives "4 CONTESTS" on FillA 800, and 0 or
        /// less gives "NO CONTESTS FOUND" on Grey 700.
        /// </summary>
        void SetBannerAndButtons(int amount)
        {
            BannerText = amount > 0 ? $"{amount} CONTESTS" : "NO CONTESTS FOUND";
            BannerColor = amount > 0 ? ArenaColors.Get(ColorName.FillA, 800) : ArenaColors.Get(ColorName.Grey, 700);
        }

        #endregion
    }
}
