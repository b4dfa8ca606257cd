/*
 * Maps each group in a bet component list to its header or spacer cell. The checks run in a fixed
 * order and the first match wins. Only event group headers depend on the IsEventPage and
 * IsEventSpace flags set on the selector, and anything unmatched falls back to an empty cell. All
 * templates are created once per selector and reused.
 */
using Xamarin.Forms;

using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.ViewModels.PrePack;
using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.Views.Cells;
using ALVITIA.Gaming.Views.Cells.PrePack;

namespace ALVITIA.Gaming.TemplateSelectors
{
    public class BetComponentGroupTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// When both flags are true, IsEventPage wins. When both are false, headers use the sport
        /// page header.
        /// </summary>
        public bool IsEventPage { get; set; }
        public bool IsEventSpace { get; set; }

        private readonly DataTemplate _emptyCell = new DataTemplate(typeof(EmptyCell));
        private readonly DataTemplate _eventDetailSubcategoryHeader = new DataTemplate(typeof(EventDetailSubcategoryCell));
        private readonly DataTemplate _eventSpaceCategoryHeader = new DataTemplate(typeof(EventSpaceCategoryCell));
        private readonly DataTemplate _eventSpaceSubcategoryHeader = new DataTemplate(typeof(EventSpaceSubcategoryCell));
        private readonly DataTemplate _sportPageHeader = new DataTemplate(typeof(SportListHeader));
        private readonly DataTemplate _fullWidthDivider = new DataTemplate(typeof(FullWidthDividerCell));
        private readonly DataTemplate _startingPadding = new DataTemplate(typeof(StartOfListPadding));
        private readonly DataTemplate _prePackHeaderCell = new DataTemplate(typeof(PrePackEmptyHeaderCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is PrePackEmptyHeaderCellViewModel)
            {
                return _prePackHeaderCell;
            }

            if (item is CategoryViewModel)
            {
                return _eventSpaceCategoryHeader;
            }
            
            // A BetComponent with a null ViewModel, or one that is not an event group header,
            // skips this branch and is tested against the later cases.
            if (item is BetComponent betComponent && betComponent.ViewModel != null && betComponent.ViewModel.IsEventGroupHeader)
            {
                if (IsEventPage)
                {
                    return _eventDetailSubcategoryHeader;
                }
                else if (IsEventSpace)
                {
                    return _eventSpaceSubcategoryHeader;
                }

                return _sportPageHeader;
            }

            if (item is WidgetBetComponent)
            {
                return _emptyCell;
            }

            if (item is StartOfListPaddingGroupViewModel)
            {
                return _startingPadding;
            }

            if (item is FullWidthDividerViewModel)
            {
                return _fullWidthDivider;
            }

            // This is the fallback for every item that no earlier check matched.
            return _emptyCell;
        }
    }
}
