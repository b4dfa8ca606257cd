/*
 * Backs a section header that shows a title, an item count and a list/grid toggle. Each toggle
 * command updates IsGridLayout, hands the new value to a save callback, then posts the matching
 * layout callback to the main thread after a short delay. The callbacks start null and are
 * supplied later through SetOnLayoutChangedActions, so toggling before that only flips the flag.
 * UpdateCategory can be called again to refresh the title and count for a new category.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Casino.Models.Categories;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Inf.Native.Helpers;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Embed
{
    public class SectionHeaderViewModel : BaseViewModel
    {
        public const string DefaultHeaderText = "Suggested";

        private string _headerText;
        private string _itemCount;
        private bool _isGridLayout;

        private Action<string> _onListLayoutSelected;
        private Action<string> _onGridLayoutSelected;
        private Action<bool> _saveLobbyV2LayoutPreferences;

        public string HeaderText
        {
            get => _headerText;
            set => SetProperty(ref _headerText, value);
        }

        public string ItemCount
        {
            get => _itemCount;
            set => SetProperty(ref _itemCount, value);
        }

        public bool IsGridLayout
        {
            get => _isGridLayout;
            // Passes a callback that also raises a change for ItemCount, so bindings on the count
            // are refreshed along with the layout.
            set => SetProperty(ref _isGridLayout, value, nameof(IsGridLayout), () => OnPropertyChanged(nameof(ItemCount)));
        }

        public Command ListLayoutCommand { get; }

        public Command GridLayoutCommand { get; }

        /// <summary>
        /// Only sets the default header; with this constructor both layout commands stay null.
        /// </summary>
        public SectionHeaderViewModel()
        {
            HeaderText = DefaultHeaderText;
        }

        public SectionHeaderViewModel(Category category, Game featuredGame = null, bool isGridLayoutEnabled = false)
        {
            IsGridLayout = isGridLayoutEnabled;

            ListLayoutCommand = new Command(() =>
            {
                IsGridLayout = false;
                _saveLobbyV2LayoutPreferences?.Invoke(IsGridLayout);

                // The layout callback runs on the main thread after a 10 ms delay, once the flag
                // has been set and saved. It receives "UserToggle" as its argument.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(10);
                    _onListLayoutSelected?.Invoke("UserToggle");
                });
            });

            GridLayoutCommand = new Command(() =>
            {
                IsGridLayout = true;
                _saveLobbyV2LayoutPreferences?.Invoke(IsGridLayout);

                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(10);
                    _onGridLayoutSelected?.Invoke("UserToggle");
                });
            });

            HeaderText = category?.HeaderText ?? DefaultHeaderText;
            UpdateCategory(category, featuredGame);
        }

        public void SetOnLayoutChangedActions(Action<string> onGridLayoutSelected, Action<string> onListLayoutSelected, Action<bool> saveLobbyV2LayoutPreferences)
        {
            _onGridLayoutSelected = onGridLayoutSelected;
            _onListLayoutSelected = onListLayoutSelected;
            _saveLobbyV2LayoutPreferences = saveLobbyV2LayoutPreferences;
        }

        public void UpdateCategory(Category category, Game featuredGame = null)
        {
            if (category == null)
            {
                HeaderText = DefaultHeaderText;
                ItemCount = null;
            }
            else
            {
                HeaderText = category.HeaderText;
                // Counts the category's games plus one when a featured game is given, so 12 games
                // and a featured game give "(13)".
                ItemCount = $"({category.Games.Count + (featuredGame == null ? 0 : 1)})";
            }
        }
    }
}
