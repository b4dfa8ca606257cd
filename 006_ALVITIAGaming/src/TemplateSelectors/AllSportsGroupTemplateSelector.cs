/*
 * Chooses how each group in the all-sports list is drawn. No-header groups get an empty cell,
 * groups with a non-blank label get a header cell, and anything else becomes a fixed padding
 * strip.
 */
using ALVITIA.Native.Arena;

using Xamarin.Forms;

using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.Views.Cells;

namespace ALVITIA.Gaming.TemplateSelectors
{
    public class AllSportsGroupTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate _groupHeader = new DataTemplate(typeof(GamingNavigationGroupCell));

        /// <summary>
        /// Builds a 24-unit spacer by setting both the cell Height and the BoxView HeightRequest to
        /// 24.
        /// </summary>
        private readonly DataTemplate _padding = new DataTemplate(() =>
        {
            var viewCell = new Xamarin.Forms.ViewCell
            {
                Height = 24,
            };

            viewCell.View = new BoxView
            {
                HeightRequest = 24,
                Color = ArenaColors.Get(ColorName.FullWhite, 900),
            };

            return viewCell;
        });

        private readonly DataTemplate _emptyCell = new DataTemplate(typeof(EmptyCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // This check runs first, so a no-header group gets the empty cell whatever its label.
            if (item is AzSportsNavigationNoHeaderListGroup) 
            {
                return _emptyCell;
            }

            if (item is AzSportsNavigationListGroup azGroup && !string.IsNullOrWhiteSpace(azGroup.Label))
            {
                return _groupHeader;
            }

            // Items that are not AzSports groups at all also end up here.
            return _padding;
        }
    }
}
