/*
 * Renders a bet's pay table card whenever the binding context becomes a wrapper whose bet info has
 * a pay table. The title is rebuilt as a formatted string, with an optional struck-through old
 * picks count, and published through a bindable property. The outcomes grid is cleared and
 * refilled: row 0 holds the header, then one row per outcome, with a status icon in column 0 and
 * title, odds and payout labels in columns 1 to 3. Styles and colours are read from application
 * resources once in the constructor and reused for every span and label.
 */
using System;
using System.Linq;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayTable : ContentView
    {
        /// <summary>
        /// The empty FormattedString default is created once, when the property is registered.
        /// </summary>
        public static readonly BindableProperty FormattedTitleProperty =
            BindableProperty.Create(nameof(FormattedTitle),
                typeof(FormattedString),
                typeof(PayTable),
                new FormattedString());
        
        /// <summary>
        /// If a resource key is missing, or the resource is not a Style, the field stays null and
        /// spans and labels get no style.
        /// </summary>
        private readonly Style _smallHeaderStyle;
        private readonly Style _mediumHeaderStyle;

        private readonly Color _grey500;
        private readonly Color _grey400;
        private readonly Color _grey0;

        public PayTable()
        {
            InitializeComponent();
            
            // header styles
            var resources = Application.Current.Resources;
            if (resources.TryGetValue("Saira-Header-Small", out var smallStyle))
            {
                _smallHeaderStyle = smallStyle as Style;
            }
            if (resources.TryGetValue("Saira-Header-Medium", out var mediumStyle))
            {
                _mediumHeaderStyle = mediumStyle as Style;
            }

            // colors
            if (resources.TryGetValue("A_GREY_500", out var grey500))
            {
                // A direct cast, so a resource under this key that is not a Color throws here. If
                // the key is missing, the field keeps its default value.
                _grey500 = (Color) grey500;
            }
            if (resources.TryGetValue("A_GREY_400", out var grey400))
            {
                _grey400 = (Color) grey400;
            }
            if (resources.TryGetValue("A_GREY_0", out var grey0))
            {
                _grey0 = (Color) grey0;
            }
        }

        public FormattedString FormattedTitle
        {
            get => (FormattedString) GetValue(FormattedTitleProperty);
            set => SetValue(FormattedTitleProperty, value);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Any other context, or a missing pay table, returns early and leaves the previous
            // title and grid as they were.
            if (!(BindingContext is BetPayTableViewModel viewModelWrapper) || 
                viewModelWrapper.ViewModel.BetInfo.PayTable is null)
            {
                return;
            }

            var viewModel = viewModelWrapper.ViewModel.BetInfo.PayTable;

            // init title and count of old selections
            InitTitleAndOldSelectionsCount(viewModel);
            
            // init outcomes grid
            if (OutcomesGrid is null)
            {
                return;
            }

            // Rows and children are both cleared so that rebinding does not stack a new table on
            // the old one. With no outcomes the grid stays empty, without even the header, while
            // the title is still updated.
            OutcomesGrid.RowDefinitions.Clear();
            OutcomesGrid.Children.Clear();
            
            if (viewModel.Outcomes is null || !viewModel.Outcomes.Any())
            {
                return;
            }
            
            // title row
            OutcomesGrid.RowDefinitions.Add(new RowDefinition
            {
                Height = 14
            });
            // Header column 0 stays empty and sits above the status icons.
            AddLabel(Strings.Outcome, _grey500, TextAlignment.Start, 1, 0);
            AddLabel(Strings.Odds, _grey500, TextAlignment.Center, 2, 0);
            AddLabel(Strings.Payout, _grey500, TextAlignment.End, 3, 0);
            
            // all other outcomes
            var outcomes = viewModel.Outcomes.ToArray();
            for (var i = 0; i < outcomes.Length; i++)
            {
                var outcome = outcomes[i];
                // Outcome rows are shifted by one past the header, so the third outcome (i = 2)
                // lands in row 3.
                var rowIndex = i + 1;
                
                AddStatusIcon(outcome.Status, 0, rowIndex);
                AddLabel(outcome.Title, _grey0, TextAlignment.Start, 1, rowIndex);
                AddLabel(outcome.DisplayOdds, _grey0, TextAlignment.Center, 2, rowIndex);
                AddLabel(outcome.Payout, _grey400, TextAlignment.End, 3, rowIndex);
            }
        }
        
        /// <summary>
        /// Span order is the old count, a two-space gap, then the title. For example, an old text
        /// "3 picks" becomes a grey struck-through "3 PICKS" ahead of the title. Both texts are
        /// uppercased with the current culture.
        /// </summary>
        private void InitTitleAndOldSelectionsCount(IPayTableViewModel viewModel)
        {
            var formattedTitle = new FormattedString();
            
            // count of old selections
            if (!string.IsNullOrEmpty(viewModel.PicksCountOldText))
            {
                formattedTitle.Spans.Add(new Span
                {
                    Text = viewModel.PicksCountOldText.ToUpper(),
                    Style = _mediumHeaderStyle,
                    TextColor = _grey500,
                    TextDecorations = TextDecorations.Strikethrough
                });
                formattedTitle.Spans.Add(new Span
                {
                    Text = "  "
                });
            }

            // title
            formattedTitle.Spans.Add(new Span
            {
                Text = viewModel.Title.ToUpper(),
                Style = _mediumHeaderStyle,
                TextColor = _grey0
            });

            // A new FormattedString is assigned instead of editing the old one, so the bindable
            // property raises its change.
            FormattedTitle = formattedTitle;
        }
        
        private void AddLabel(
            string text, 
            Color textColor, 
            TextAlignment alignment,
            int column,
            int row)
        {
            // TextTransform uppercases the header strings and outcome values on screen, whatever
            // their source case.
            var label = new Label
            {
                Text = text,
                TextColor = textColor,
                Style = _smallHeaderStyle,
                TextTransform = TextTransform.Uppercase,
                HorizontalTextAlignment = alignment,
                VerticalOptions = LayoutOptions.Center
            };
            OutcomesGrid.Children.Add(label, column, row);
        }

        private void AddStatusIcon(OutcomeStatus status, int column, int row)
        {
            // None still produces an Image, with an empty file name. A status outside these cases
            // throws, which stops the grid part-way through. Both won statuses share the same
            // icon.
            var source = status switch
            {
                OutcomeStatus.None => string.Empty,
                OutcomeStatus.NotSettled => "ic_pay_table_status_open",
                OutcomeStatus.Lost => "ic_pay_table_status_lost",
                OutcomeStatus.WonSecondary => "ic_pay_table_status_win",
                OutcomeStatus.WonPrimary => "ic_pay_table_status_win",
                _ => throw new ArgumentOutOfRangeException(nameof(status), status, null)
            };
            
            var image = new Image
            {
                Source = ImageSource.FromFile(source),
                WidthRequest = 10,
                HeightRequest = 10,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };

            // A secondary win differs from a primary win only by this reduced opacity.
            if (status == OutcomeStatus.WonSecondary)
            {
                image.Opacity = 0.3f;
            }

            OutcomesGrid.Children.Add(image, column, row);
        }
    }
}
