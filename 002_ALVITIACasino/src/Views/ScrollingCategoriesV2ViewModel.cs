/*
 * Builds one item view model per category, keeping only those that construct without throwing and
 * report IsConfigured, and subscribes to each item's selection. It picks an initial active tile,
 * tracks the selected tile, and on a tap updates active states, optionally scrolls, and re-raises
 * the tap as CategoryTileTapped. Scrolling is applied to both the sticky and the unsticky category
 * views the owner assigns, each time by finding the child whose binding context is the item view
 * model. Item construction errors and scroll errors are reported to event tracking instead of
 * propagating.
 */
using ALVITIA.Casino.Models.Categories;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.Categories;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.Views.Categories;
using ALVITIA.Native;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;



namespace ALVITIA.Casino.Views
{
    public class ScrollingCategoriesV2ViewModel : BaseViewModel
    {
        /// <summary>
        /// Category id used to pick the initial tile and to keep taps on that category from
        /// changing the active tile.
        /// </summary>
        private const long WhatsHotCategoryId = -99;

        /// <summary>
        /// Both views are scrolled together, and a view that is null is skipped.
        /// </summary>
        public ScrollingCategoriesV2View StickyScrollingCategoriesView { get; set; }
        public ScrollingCategoriesV2View UnstickyScrollingCategoriesView { get; set; }

        /// <summary>
        /// Set at construction and by SetActiveCategory; it stays null when no initial tile is
        /// chosen.
        /// </summary>
        public CategoryItemV2ViewModel SelectedCategoryItem;

        private List<CategoryItemV2ViewModel> _categoryItemViewModels;
        private bool _isEndless;

        /// <summary>
        /// Resolved from the global dependency locator when the view model is created.
        /// </summary>
        private readonly IEventTrackingService _eventTrackingService = NativeApp.Instance.DependencyLocator.Get<IEventTrackingService>();

        public List<CategoryItemV2ViewModel> CategoryItemViewModels
        {
            get
            {
                return _categoryItemViewModels;
            }
            set
            {
                _categoryItemViewModels = value;
                OnPropertyChanged(nameof(CategoryItemViewModels));
            }
        }

        public event EventHandler<CategorySelectedEventArgs> CategoryTileTapped;

        public ScrollingCategoriesV2ViewModel(IList<Category> categories, bool isEndless = false)
        {
            _isEndless = isEndless;
            // With no categories the constructor returns before the list is created, so
            // CategoryItemViewModels stays null.
            if (categories.Count == 0)
            {
                return;
            }

            CategoryItemViewModels = new List<CategoryItemV2ViewModel>();

            for (int index = 0; index < categories.Count; index++)
            {
                Category category = categories[index];
                // Categories whose view model throws or is not configured are dropped; a throw is tracked.
                try
                {
                    CategoryItemV2ViewModel categoryItemViewModel = new CategoryItemV2ViewModel(category);
                    if (categoryItemViewModel != null && categoryItemViewModel.IsConfigured)
                    {
                        categoryItemViewModel.CategorySelected += OnCategorySelectedAsync;
                        CategoryItemViewModels.Add(categoryItemViewModel);
                    }
                }
                catch (Exception ex)
                {
                    _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.GenericCasinoErrorAlert, new Dictionary<string, object>
                    {
                        { "CategoryItemException", true },
                        { "ExceptionMessage", ex.Message },
                        { "StackTrace", ex.StackTrace },
                        { "CategoryId", category?.Id }
                    });
                }
            }

            // With at least two items, a choice is made only when the first item's id is
            // WhatsHotCategoryId. For example, ids [-99, 5, 7] make 5 active, while ids [5, 7]
            // leave every tile inactive and SelectedCategoryItem null. A single item is made
            // active whatever its id.
            if (CategoryItemViewModels.Count >= 2)
            {
                if (CategoryItemViewModels[0].Category.Id == WhatsHotCategoryId)
                {
                    CategoryItemViewModels[1].IsActive = true;

                    SelectedCategoryItem = CategoryItemViewModels[1];

                }
            }
            else if (CategoryItemViewModels.Count > 0)
            {
                CategoryItemViewModels[0].IsActive = true;
                SelectedCategoryItem = CategoryItemViewModels[0];

            }
        }

        /// <summary>
        /// Scrolls one view to the tile bound to the target view model. It does nothing if the view
        /// or its collection is missing, if its content is not a StackLayout, or if no tile
        /// matches.
        /// </summary>
        private void ScrollToCategory(ScrollingCategoriesV2View scrollingCategoriesV2View, CategoryItemV2ViewModel targetCategoryVM, ScrollToPosition position, bool withAnimated = true)
        {
            if (scrollingCategoriesV2View?.CategoriesCollection == null) return;

            if (!(scrollingCategoriesV2View.Content is StackLayout stackLayout)) return;

            var categoryViewToScrollTo = stackLayout.Children.FirstOrDefault(child => child.BindingContext == targetCategoryVM);
            var lastCategory = stackLayout.Children.LastOrDefault();

            if (categoryViewToScrollTo != null && scrollingCategoriesV2View != null)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        // The last tile is scrolled with MakeVisible instead of the requested
                        // position, and a failure on the main thread is tracked rather than
                        // thrown.
                        await scrollingCategoriesV2View.ScrollToAsync(categoryViewToScrollTo,
                                                                      lastCategory == categoryViewToScrollTo ? ScrollToPosition.MakeVisible : position,
                                                                      withAnimated);
                    }
                    catch (Exception ex)
                    {
                        _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.GenericCasinoErrorAlert, new Dictionary<string, object>
                        {
                            { "CategoryScrollException", true },
                            { "ExceptionMessage", ex.Message },
                            { "StackTrace", ex.StackTrace },
                            { "CategoryToScrollTo", targetCategoryVM?.Title },
                            { "Position", position }
                        });
                    }
                });
            }
        }

        /// <summary>
        /// Matches by category id and stops at the first match, so an unknown id scrolls nothing.
        /// </summary>
        public void ScrollToCategory(Category category, ScrollToPosition position = ScrollToPosition.Center)
        {
            foreach (var targetCategoryVM in CategoryItemViewModels)
            {
                if (targetCategoryVM.Category.Id == category.Id)
                {
                    ScrollToCategory(StickyScrollingCategoriesView, targetCategoryVM, position);
                    ScrollToCategory(UnstickyScrollingCategoriesView, targetCategoryVM, position);

                    return;
                }
            }
        }

        /// <summary>
        /// Every item with a matching id is activated and all others are deactivated. If nothing
        /// matches, all tiles end up inactive and SelectedCategoryItem keeps its old value.
        /// </summary>
        public void SetActiveCategory(Category category)
        {
            foreach (var categoryItemViewModel in CategoryItemViewModels)
            {
                if (categoryItemViewModel.Category.Id == category.Id)
                {
                    SelectedCategoryItem = categoryItemViewModel;
                    categoryItemViewModel.IsActive = true;
                    continue;
                }

                categoryItemViewModel.IsActive = false;
            }
        }

        /// <summary>
        /// This is an async void handler, so the raiser cannot observe exceptions thrown after the
        /// 4 ms delay. Taps on WhatsHotCategoryId leave the active tile unchanged, but they are
        /// still scrolled to in endless mode and forwarded with this model as sender.
        /// </summary>
        public async void OnCategorySelectedAsync(object sender, CategorySelectedEventArgs eventArgs)
        {
            await Task.Delay(4);

            if (eventArgs.Category.Id != WhatsHotCategoryId)
            {
                SetActiveCategory(eventArgs.Category);
            }
            if (_isEndless)
            {
                ScrollToCategory(eventArgs.Category, ScrollToPosition.Start);
            }
            CategoryTileTapped?.Invoke(this, eventArgs);
        }
    }
}
