/*
 * Fills a grid with a summary of the user's upcoming picks for one entry group, rebuilding it each
 * time the binding context becomes an EntryGroupViewModel. The pick-set type chooses the layout: a
 * four-column flow of team-code strings for plain match picks, or a two-column list of header and
 * team for brackets and generic brackets. Each layout clears the grid, builds one label list per
 * displayed team, and then places those lists. The bracket layouts keep a header list whose
 * indexes match the label lists, and every helper reads the cached view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native.Arena;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryGroupUpcomingView : ContentView
    {
        /// <summary>
        /// Cached on each binding-context change and read by every setup and label helper, so those
        /// helpers run only after the null check below has passed.
        /// </summary>
        private EntryGroupViewModel _viewModel;

        public EntryGroupUpcomingView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _viewModel = BindingContext as EntryGroupViewModel;
            
            // A null or non-EntryGroupViewModel context leaves the grid as it is.
            if (_viewModel == null)
            {
                return;
            }

            // Exactly one layout runs, chosen by pick-set type; any type other than the two
            // bracket kinds falls through to the plain four-column grid.
            if (_viewModel.PickSetType == PoolsPickSetTypes.Brackets)
            {
                SetupBracketGrid();             
            }
            else if (_viewModel.PickSetType == PoolsPickSetTypes.GenericBrackets)
            {
                SetupGenericBracketGrid();
            }
            else
            {
                SetupGrid();
            }
        }

        private void SetupGrid()
        {
            // Returns without change if the named XAML grid is not available.
            if (EntryGroupGrid == null)
            {
                return;
            }

            // Children and rows are cleared so that a repeated context change does not stack a
            // second layout on the first; column definitions are left as they are.
            EntryGroupGrid.Children.Clear();
            EntryGroupGrid.RowDefinitions.Clear();

            var teams = new List<List<Native.Arena.Label>>();

            // An item contributes only if at least one of its outcomes is explicitly selected (a
            // null isSelected counts as unselected), which also keeps CreateOutcomesText from
            // receiving an empty list.
            _viewModel.EntryGroupItemsSource.OfType<EntryGroupItemViewModel>().ToList().ForEach(entryGroupItem => {
                if (entryGroupItem.OutcomePickItem.Outcomes.Any(item => item.isSelected == true))
                {
                    teams.Add(GenerateLabelsForPickItem(entryGroupItem.OutcomePickItem));
                }
            });

            int rowCounter = 0;
            int columnCounter = 0;

            EntryGroupGrid.RowDefinitions.Add(new RowDefinition());

            // Labels flow left to right, four per row: six labels land at columns 0 to 3 of row 0,
            // then columns 0 and 1 of row 1. The next row is added as soon as column 3 is filled,
            // so exactly four labels leave an empty second row.
            teams.ForEach(team =>
            {
                team.ForEach(label => {
                    EntryGroupGrid.Children.Add(label, columnCounter, rowCounter);
                    columnCounter += 1;

                    if (columnCounter == 4)
                    {
                        EntryGroupGrid.RowDefinitions.Add(new RowDefinition());
                        rowCounter += 1;
                        columnCounter = 0;
                    }
                });
            });  
        }

        private void SetupBracketGrid()
        {
            if (EntryGroupGrid == null)
            {
                return;
            }

            EntryGroupGrid.Children.Clear();
            EntryGroupGrid.RowDefinitions.Clear();
            
            // Two auto-width columns: column 0 holds the header text and column 1 holds the team
            // name with its stacked icons.
            EntryGroupGrid.ColumnDefinitions.Clear();
            EntryGroupGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            EntryGroupGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });

            var entryGroupItems = _viewModel.EntryGroupItemsSource.OfType<EntryGroupItemViewModel>().ToList();
            var teamLabels = new List<List<Native.Arena.Label>>();
            List<string> headers = new List<string>();

            // With three rounds the text for non-final rows is the name of the round keyed "2".
            // With one round or none it is empty, so those headers read just ":".
            var maxRoundsCount = _viewModel.PickSetDisplay.BracketRounds.Count;
            var outcomesText = maxRoundsCount <= 1 ? "" : _viewModel.PickSetDisplay.BracketRounds[(maxRoundsCount-1).ToString()]["name"].ToString();
            
            // Items with neither side selected are skipped, so row count equals the number of
            // labels produced, not the number of items.
            for (int i = 0; i < entryGroupItems.Count; i++)
            {
                EntryGroupItemViewModel entryGroupItem = entryGroupItems[i];

                if (entryGroupItem.HomeSelected || entryGroupItem.AwaySelected)
                {
                    // This is the side opposite the user's pick: if home is selected it is the
                    // away outcome.
                    var outcome = entryGroupItem.OutcomePickItem.Outcomes.Where(item => item.isHomeTeam == !entryGroupItem.HomeSelected).FirstOrDefault();
                    
                    // The first item is shown as the final. The picked side is labelled "Champ"
                    // and the other side "Runner-Up", so it can produce two rows while each later
                    // item produces one.
                    if (i == 0)
                    {
                        var otherOutcome = entryGroupItem.OutcomePickItem.Outcomes.Where(item => item.isHomeTeam == entryGroupItem.HomeSelected).FirstOrDefault();
                        
                        if (otherOutcome != null)
                        {
                            teamLabels.Add(GenerateLabelsForItemOutcome(otherOutcome));
                            headers.Add("Champ");    
                        }
                        
                        if (outcome != null)
                        {
                            teamLabels.Add(GenerateLabelsForItemOutcome(outcome));
                            headers.Add("Runner-Up");    
                        }
                    }
                    else
                    {
                        teamLabels.Add(GenerateLabelsForItemOutcome(outcome));
                        headers.Add(outcomesText);    
                    }
                }
            }

            // One row is added per label list before placement, so every rowCounter value used
            // below already has a definition.
            teamLabels.ForEach(_label =>
            {
                EntryGroupGrid.RowDefinitions.Add(new RowDefinition());
            });

            var rowCounter = 0;

            for (var i = 0; i < teamLabels.Count; i++)
            {
                var header = new Native.Arena.Label
                {
                    BackgroundColor = Color.Transparent,
                    TextColor = (Color) Application.Current.Resources["DYNAMIC_TXT"],
                    Text = $"{headers[i]}:",
                    Margin = new Thickness(0, 2, 0, 0),
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Native.Arena.Label))
                };
                
                // Header and team labels share a row index, and headers[i] pairs with
                // teamLabels[i] because both lists are appended together above.
                EntryGroupGrid.Children.Add(header, 0, rowCounter);

                // Every label of one outcome goes into the same cell, so the name, both logo
                // layers, the overlay and the seed number sit on top of each other, with later
                // children drawn above earlier ones.
                teamLabels[i].ForEach(label => {
                    EntryGroupGrid.Children.Add(label, 1, rowCounter);
                });

                rowCounter += 1;
            }
        }

        private void SetupGenericBracketGrid()
        {
            if (EntryGroupGrid == null)
            {
                return;
            }
            
            EntryGroupGrid.Children.Clear();
            EntryGroupGrid.RowDefinitions.Clear();
            
            EntryGroupGrid.ColumnDefinitions.Clear();
            EntryGroupGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            EntryGroupGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });

            var entryGroupItems = _viewModel.EntryGroupItemsSource.OfType<EntryGroupItemViewModel>().ToList();
            var teamLabels = new List<List<Native.Arena.Label>>();
            List<String> headers = new List<String>();

            // Unlike the bracket layout, the header for non-final rows is a fixed string rather
            // than a round name looked up from BracketRounds.
            var outcomesText = _viewModel.PickSetDisplay.BracketRounds.Count > 1 ? "Last 4" : "";

            for (int i = 0; i < entryGroupItems.Count; i++)
            {
                EntryGroupItemViewModel entryGroupItem = entryGroupItems[i];

                if (entryGroupItem.HomeSelected || entryGroupItem.AwaySelected)
                {
                    // Generic outcomes are matched on IsTopBracketItem where the bracket layout
                    // uses isHomeTeam, so "home" here means the top bracket slot.
                    var outcome = entryGroupItem.GenericBracketPickItem.Outcomes.Where(item => item.IsTopBracketItem == !entryGroupItem.HomeSelected).FirstOrDefault();

                    if (i == 0)
                    {
                        var otherOutcome = entryGroupItem.GenericBracketPickItem.Outcomes.Where(item => item.IsTopBracketItem == entryGroupItem.HomeSelected).FirstOrDefault();
                        
                        if (otherOutcome != null)
                        {
                            teamLabels.Add(GenerateLabelsForGenericItemOutcome(otherOutcome));
                            headers.Add("Champ");    
                        }
                        
                        if (outcome != null)
                        {
                            teamLabels.Add(GenerateLabelsForGenericItemOutcome(outcome));
                            headers.Add("Runner-Up");    
                        }
                    }
                    else
                    {
                        teamLabels.Add(GenerateLabelsForGenericItemOutcome(outcome));
                        headers.Add(outcomesText);    
                    }
                }
            }

            teamLabels.ForEach(_label =>
            {
                EntryGroupGrid.RowDefinitions.Add(new RowDefinition());
            });

            var rowCounter = 0;

            for (var i = 0; i < teamLabels.Count; i++)
            {
                var header = new Native.Arena.Label
                {
                    BackgroundColor = Color.Transparent,
                    TextColor = (Color) Application.Current.Resources["DYNAMIC_TXT"],
                    Text = $"{headers[i]}:",
                    Margin = new Thickness(0, 0, 0, 0),
                    FontSize = 12,
                };
                
                EntryGroupGrid.Children.Add(header, 0, rowCounter);

                teamLabels[i].ForEach(label => {
                    EntryGroupGrid.Children.Add(label, 1, rowCounter);
                });

                rowCounter += 1;
            }
        }

        private FormattedString CreateOutcomesText(List<MatchOutcomePickItemOutcome> outcomes)
        {
            FormattedString formattedText = new FormattedString();
            // Last() throws on an empty list, so callers must pass at least one outcome; SetupGrid
            // guarantees this with its selection check.
            var lastItemId = outcomes.Last().pickItemOutcomeId;

            // Outcomes A (selected) and B produce "A / B" with A in the accent color. A separator
            // follows every span whose id differs from the last outcome's id.
            outcomes.ForEach(outcome =>
            {
                var span = new Span { Text = outcome.teamCode, TextColor = outcome.isSelected == true ? ArenaColors.Get(ColorName.ACCENT, 400) : (Color) Application.Current.Resources["DYNAMIC_TXT"], FontAttributes = FontAttributes.Bold, FontSize = 12 };
                formattedText.Spans.Add(span);

                if (outcome.pickItemOutcomeId != lastItemId)
                {
                    var period = new Span { Text = " / ", TextColor = (Color) Application.Current.Resources["DYNAMIC_TXT"], FontAttributes = FontAttributes.Bold, FontSize = 12 };
                    formattedText.Spans.Add(period);
                }
            });

            return formattedText;
        }

        /// <summary>
        /// The whole matchup becomes a single label whose formatted text carries all team codes, so
        /// each SetupGrid entry fills one grid cell.
        /// </summary>
        private List<Native.Arena.Label> GenerateLabelsForPickItem(MatchOutcomePickItem pickItem)
        {
            var labels = new List<Native.Arena.Label>();
            
            var teamName = new Native.Arena.Label
            {
                FormattedText = CreateOutcomesText(pickItem.Outcomes),
                BackgroundColor = Color.Transparent,
                LineBreakMode = LineBreakMode.MiddleTruncation
            };

            labels.Add(teamName);

            return labels;
        }

        private List<Native.Arena.Label> GenerateLabelsForItemOutcome(MatchOutcomePickItemOutcome outcome)
        {
            var labels = new List<Native.Arena.Label>();
            var teamColors = outcome.TeamColors;
            // A missing seed is shown as 0.
            var seed = (outcome.Seed != null) ? outcome.Seed.Value : 0;
            var margin = new Thickness(0, 0, 0, 0);

            // In bracket mode the name is pushed 25 units right and 2 down so it clears the
            // 20-point icon stack drawn at the left of the same cell.
            if (_viewModel.PickSetType == PoolsPickSetTypes.Brackets)
            {
                margin = new Thickness(25, 2, 0, 0);
            }

            var teamName = new Native.Arena.Label
            {
                BackgroundColor = Color.Transparent,
                TextColor = (Color) Application.Current.Resources["DYNAMIC_TXT"],
                Text = _viewModel.CanShowTeamName() ? outcome.teamName : outcome.teamMarket,
                Margin = margin,
                LineBreakMode = LineBreakMode.MiddleTruncation,
                FontSize = 12,
            };
            
            labels.Add(teamName);

            margin = new Thickness(5, 0, 0, 0);
            
            // Logos and seed are produced only for the bracket pick-set type; any other type
            // returns just the name label.
            if (_viewModel.PickSetType == PoolsPickSetTypes.Brackets)
            {
                var size = 20;
                var primaryIcon = _viewModel.GetSmallIcon();
                var primaryIconOverlay = _viewModel.GetSmallIconOverlay();
                var secondaryIcon = _viewModel.GetSecondarySmallIcon();

                var logoPrimary = new Native.Arena.Label
                {
                    BackgroundColor = Color.Transparent,
                    TextColor = _viewModel.GetPrimaryTeamColor(teamColors),
                    Text = primaryIcon,
                    Margin = margin,
                    FontFamily = "DKPoolsIconSet",
                    VerticalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    FontSize = size,
                };
                
                labels.Add(logoPrimary);
                
                var logoSecondary = new Native.Arena.Label
                {
                    BackgroundColor = Color.Transparent,
                    TextColor = _viewModel.GetSecondaryTeamColor(teamColors),
                    Text = secondaryIcon,
                    Margin = margin,
                    FontFamily = "DKPoolsIconSet",
                    VerticalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    FontSize = size,
                };
                
                labels.Add(logoSecondary);
                
                // A translucent black copy of the overlay glyph is drawn above both color layers,
                // shading part of the two-tone logo.
                var logoOverlay = new Native.Arena.Label
                {
                    BackgroundColor = Color.Transparent,
                    TextColor = Color.Black.MultiplyAlpha(0.2),
                    Text = primaryIconOverlay,
                    Margin = margin,
                    FontFamily = "DKPoolsIconSet",
                    VerticalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    FontSize = size,
                };
                
                labels.Add(logoOverlay);
                
                // The narrow, left-aligned white seed label is added last, so it is drawn on top
                // of the logo layers.
                var seedNumber = new Native.Arena.Label
                {
                    WidthRequest = 14,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    BackgroundColor = Color.Transparent,
                    TextColor = Color.White,
                    Text = $"{seed}",
                    Margin = margin,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 9,
                    HorizontalTextAlignment = TextAlignment.Center
                };
                
                labels.Add(seedNumber);                
            }
            
            return labels;
        }
        
        /// <summary>
        /// Generic bracket outcomes get only a participant name with a 4-unit left margin; there
        /// are no logos or seed.
        /// </summary>
        private List<Native.Arena.Label> GenerateLabelsForGenericItemOutcome(GenericBracketPickItemOutcome outcome)
        {
            var labels = new List<Native.Arena.Label>();
            var primaryColor = (Color) Application.Current.Resources["DYNAMIC_TXT"];
            const double primarySize = 12;
            var margin = new Thickness(4, 0, 0, 0);

            var teamName = new Native.Arena.Label
            {
                BackgroundColor = Color.Transparent,
                TextColor = primaryColor,
                Text = outcome.Participant,
                Margin = margin,
                LineBreakMode = LineBreakMode.MiddleTruncation,
                FontSize = primarySize,
            };
            
            labels.Add(teamName);

            return labels;
        }
    }
}
