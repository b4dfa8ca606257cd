/*
 * Builds a scrolling list of player stats rows that cannot be selected, with a title header and a
 * legal disclaimer footer, all coloured from the Arena palette. The constructor sets the row
 * template and a fixed row height, and it builds the header and footer once through two factory
 * methods that return new views on each call.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Views.PlayerPages.Stats;
using Xamarin.Forms;
using Label = Xamarin.Forms.Label;

namespace ALVITIA.Storybook.PlayerPages
{
    public class PlayerStatListView : ListView
    {
        public PlayerStatListView()
        {
            Margin = new Thickness(0);
            BackgroundColor = ArenaColors.Get(ColorName.Background, 900);
            SeparatorVisibility = SeparatorVisibility.None;
            SelectionMode = ListViewSelectionMode.None;
            VerticalScrollBarVisibility = ScrollBarVisibility.Always;
            Header = CreateStatsViewHeader();
            ItemTemplate = new DataTemplate(typeof(PlayerStatsViewCell));
            // Every row gets this fixed 55-unit height rather than a height measured from the
            // cell's contents.
            RowHeight = 55;
            Footer = CreateLegalDisclaimerFooter();
        }
        
        public StackLayout CreateStatsViewHeader()
        {
            var stackLayout = new StackLayout();
            // The title label gets a style and a colour but no Text, so the header shows no title
            // text unless something sets it later.
            var titleLabel = new Label
            {
                Style = LabelStyles.Get(LabelStyleType.Label, LabelStyleSize.MD, false, true, LabelFont.Bold, false),
                TextColor = ArenaColors.Get(ColorName.Text)
            };

            // The 2-unit bar under the title works as a divider and sits 12 units below it because
            // of the stack spacing set below.
            var underline = new BoxView
            {
                Background = ArenaColors.Get(ColorName.Background, 800),
                HeightRequest = 2,
            };

            stackLayout.Spacing = 12;
            stackLayout.Children.Add(titleLabel);
            stackLayout.Children.Add(underline);
            return stackLayout;
        }

        public ContentView CreateLegalDisclaimerFooter()
        {
            // Caption text wraps to at most 5 lines at a 1.4 line height; like the title, it
            // starts with no Text.
            var legalDisclaimerLabel = new Label()
            {
                Style = LabelStyles.Get(LabelStyleType.Caption, LabelStyleSize.XS, false, true, LabelFont.Regular, false),
                MaxLines = 5,
                LineHeight = 1.4
                
            };
            // The 21-unit top padding keeps the disclaimer apart from the last stats row.
            var contentView =  new ContentView
            {
                Content = legalDisclaimerLabel,
                Padding = new Thickness(0, 21, 0, 0)
            };
            return contentView;
        }
    }
}
