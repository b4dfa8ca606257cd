/*
 * Builds and shows a modal listing the parlay boost ladder, one row per combination percentage,
 * with the applied boost row highlighted and scrolled into view. GetLadderInfoAndGoToLadderAsync
 * fetches the boost info and stores it through PopulateModalValues. GoToBetBoostLadder then builds
 * the layout with CreateBetBoostLadder and launches it. Two static flags, shared by every
 * instance, block repeat requests and repeat launches until EnableOpeningLadder clears them. That
 * method is passed as the callback to each modal launch, including the error modal shown when the
 * fetch fails or returns incomplete data.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;
using ALVITIA.Betting.Models;
using ALVITIA.Native;
using ALVITIA.Betting.Api.Wager.Contracts;
using System.Collections.Generic;
using ALVITIA.Native.Arena;
using Xamarin.CommunityToolkit.UI.Views;
using ALVITIA.Native.Interfaces;
using ALVITIA.Betting.Navigators;
using ALVITIA.Betting.ViewModels;

namespace ALVITIA.Betting.Views
{
    public class ParlayBoostLadderModal
    {
        IGamingNavigationContext _navigationContext;
        IBetSlipNavigator _betSlipNavigator;

        /// <summary>
        /// Set by CreateBetBoostLadder and read by GoToBetBoostLadder; ElementToScrollTo stays null
        /// when no row is the applied or ineligible boost.
        /// </summary>
        Modal BetBoostLadder;
        ScrollView BetBoostScrollView;
        Element ElementToScrollTo;

        int _boostedPercentage;
        int? _originalBoostPercentage;
        string _boostTermsAndConditions;
        List<CombinationPercentage> _combinationPercentages;

        const string _expandTerms = "Expand Terms and Conditions";
        const string _collapseTerms = "Collapse Terms and Conditions";
        /// <summary>
        /// Static, so a request or launch in progress on one instance also blocks every other
        /// instance until EnableOpeningLadder runs.
        /// </summary>
        static bool _disableRequestLadderInfo = false;
        static bool _disableGoToLadder = false;

        public ParlayBoostLadderModal()
        {
            _navigationContext = (IGamingNavigationContext)BettingApp.Instance.DependencyLocator.Get<ALVITIA.Inf.Native.Interfaces.INavigationContext>();
            _betSlipNavigator = BettingApp.Instance.BetSlipNavigator;
        }

        /// <summary>
        /// Only stores the values; nothing is built until CreateBetBoostLadder runs. A null
        /// originalBoostPercentage means no downgrade is shown.
        /// </summary>
        public void PopulateModalValues(int boostedPercentage, string boostTermsAndConditions, List<CombinationPercentage> combinationPercentages, int? originalBoostPercentage = null)
        {
            _boostedPercentage = boostedPercentage;
            _boostTermsAndConditions = boostTermsAndConditions;
            _combinationPercentages = combinationPercentages;
            _originalBoostPercentage = originalBoostPercentage;
        }

        /// <summary>
        /// Changes which row counts as the boost row on the next CreateBetBoostLadder call; an
        /// already built modal is not rebuilt.
        /// </summary>
        public void UpdateBoostedPercentage(int boostedPercentage)
        {
            _boostedPercentage = boostedPercentage;
        }

        /// <summary>
        /// EnableOpeningLadder is passed to the launch so the request and launch flags can also be
        /// cleared from the error path.
        /// </summary>
        public async void ShowErrorView()
        {
            Modal errorModal = new Modal()
            {
                VerticalOptions = Xamarin.Forms.LayoutOptions.Center,
                Title = ALVITIA.Betting.Strings.ParlayBoostLadderError,
                Body = ALVITIA.Betting.Strings.ParlayBoostLadderErrorBody,
                PrimaryButtonText = ALVITIA.Betting.Strings.ParlayBoostLadderAccept,
                IsDismissable = true
            };

            await Modal.LaunchModalAsync(
                errorModal,
                EnableOpeningLadder
            );
        }

        /// <summary>
        /// Builds the modal into BetBoostLadder, BetBoostScrollView and ElementToScrollTo without
        /// showing it. With no combination percentages the ladder stack stays empty, but the
        /// headers, terms and scroll view are still built.
        /// </summary>
        public void CreateBetBoostLadder()
        {
            Modal betBoostLadderModal = new Modal()
            {
                VerticalOptions = Xamarin.Forms.LayoutOptions.Center,
                Title = ALVITIA.Betting.Strings.ParlayBoost,
                Body = ALVITIA.Betting.Strings.ParlayBoostLadderBody,
                PrimaryButtonText = ALVITIA.Betting.Strings.ParlayBoostLadderAccept,
                IsDismissable = true
            };

            StackLayout ladderStackLayout = new StackLayout()
            {
                Spacing = 0,
            };

            Element boostRow = null;

            // The Count check also guards ladderRows.First() below, which would throw on an empty
            // list.
            if (_combinationPercentages != null && _combinationPercentages.Count > 0)
            {
                var ladderRows = new List<ParlayBoostLadderRowViewModel>();
                bool showErrorState = false;
                var pickCountFromOriginalBoostPercentage = 0;
                var pickCountFromAppliedBoost = 0;

                foreach (var combinationPercentage in _combinationPercentages)
                {
                    // A row is a boost row when its percentage equals the applied one; more than
                    // one row matches if percentages repeat.
                    var isBoostRow = combinationPercentage.Percentage == _boostedPercentage;
                    var parlayBoostLadderRowViewModel = new ParlayBoostLadderRowViewModel(combinationPercentage, isBoostRow, false);

                    // A downgrade: the original boost differs from the applied one and this row
                    // carries the original percentage, so it is marked ineligible. For example, an
                    // original 30 on a fourFold row and an applied 20 on a treble row give pick
                    // counts 4 and 3.
                    if (_originalBoostPercentage != null
                        && _originalBoostPercentage != _boostedPercentage 
                        && _originalBoostPercentage == combinationPercentage.Percentage)
                    {
                        showErrorState = true;
                        pickCountFromOriginalBoostPercentage = ConvertCombinationPercentageTypeToPickCount(combinationPercentage.Type);
                        parlayBoostLadderRowViewModel.SetIneligibleRow();
                    }
                    else if (isBoostRow)
                    {
                        pickCountFromAppliedBoost = ConvertCombinationPercentageTypeToPickCount(combinationPercentage.Type);
                    }

                    ladderRows.Add(parlayBoostLadderRowViewModel);
                }

                if (showErrorState)
                {
                    // With the example above the body is formatted with 4, 3 and "s"; a one-pick
                    // applied boost drops the plural suffix, and an applied percentage with no
                    // matching row leaves its count at 0.
                    betBoostLadderModal.Body = string.Format(ALVITIA.Betting.Strings.ParlayBoostLadderDowngradedBody, pickCountFromOriginalBoostPercentage, pickCountFromAppliedBoost, pickCountFromAppliedBoost > 1 ? "s" : "");
                    betBoostLadderModal.BodyColor = ArenaColors.Get(ColorName.MIDGREY, 400);
                }

                // Rows are sorted by Index ascending and the lowest-index row is flagged as the
                // final one. The list is then reversed, so that row is added last and sits at the
                // bottom: for indexes 1, 2, 3 the stack reads 3, 2, 1.
                ladderRows = ladderRows.OrderBy(x => x.Index).ToList();
                ladderRows.First().IsNotFinalRow = false;

                ladderRows.Reverse();

                foreach (var row in ladderRows)
                {
                    var ladderRowView = new ParlayBoostLadderRowView(row);

                    // Assigned on each match, so if both a boost row and an ineligible row exist,
                    // the one lower in the stack becomes the scroll target.
                    if (row.IsBoostRow || row.IsIneligibleRow)
                    {
                        boostRow = ladderRowView;
                    }

                    ladderStackLayout.Children.Add(ladderRowView);
                }
            }

            ScrollView betBoostScrollView = new ScrollView()
            {
                Content = ladderStackLayout,
                BackgroundColor = ArenaColors.Get(ColorName.DARKGREY, 800),
            };

            // Row 0 holds the two headers, row 1 the ladder taking the remaining height, row 2 the
            // terms expander and row 3 the expand/collapse label. The left header spans two of the
            // three columns and the right header takes the third.
            var betBoostGrid = new Grid()
            {
                RowSpacing = 0,
                RowDefinitions = {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                },
                ColumnDefinitions = {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                },
            };

            Grid.SetRow(betBoostScrollView, 1);
            Grid.SetColumnSpan(betBoostScrollView, 3);

            betBoostGrid.Children.Add(betBoostScrollView);

            var leftHeader = new ALVITIA.Native.Arena.Label()
            {
                Text = "# of Picks",
                FontSize = 14,
                FontFamily = "SFProText",
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(16, 8),
            };

            Grid.SetColumnSpan(leftHeader, 2);
            betBoostGrid.Children.Add(leftHeader);

            var rightHeader = new ALVITIA.Native.Arena.Label()
            {
                Text = "Boost %",
                FontSize = 14,
                FontFamily = "SFProText",
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(16, 8),
                HorizontalTextAlignment = Xamarin.Forms.TextAlignment.End
            };

            Grid.SetColumn(rightHeader, 2);
            betBoostGrid.Children.Add(rightHeader);

            // The header shows the terms truncated and the content shows them wrapped. The header
            // is hidden while expanded, so the text does not appear twice.
            Xamarin.CommunityToolkit.UI.Views.Expander expander = new Xamarin.CommunityToolkit.UI.Views.Expander()
            {
                Header = new ALVITIA.Native.Arena.Label()
                {
                    Text = _boostTermsAndConditions,
                    FontSize = 10,
                    FontFamily = "SFProText",
                    Margin = new Thickness(24, 8),
                    HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                    VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                    TextColor = ArenaColors.Get(ColorName.MIDGREY, 400),
                    LineBreakMode = LineBreakMode.TailTruncation
                },
                Content = new ALVITIA.Native.Arena.Label()
                {
                    Text = _boostTermsAndConditions,
                    FontSize = 10,
                    FontFamily = "SFProText",
                    Margin = new Thickness(24, 8),
                    HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                    VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                    TextColor = ArenaColors.Get(ColorName.MIDGREY, 400),
                    LineBreakMode = LineBreakMode.WordWrap
                },
            };

            ALVITIA.Native.Arena.Label expandTermsButton = new ALVITIA.Native.Arena.Label()
            {
                Text = _expandTerms,
                FontSize = 14,
                FontFamily = "SFProText",
                Margin = new Thickness(16, 8),
                HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Center,
            };

            // Tapping the full terms or the button label toggles IsExpanded here. The expander's
            // own Tapped handler only flips header visibility, since the expander changes its own
            // state on a header tap. The button shows the expand text while the header is visible.
            var tapAction = new TapGestureRecognizer() { };

            tapAction.Tapped += (s, e) =>
            {
                expander.IsExpanded = !expander.IsExpanded;

                expander.Header.IsVisible = !expander.Header.IsVisible;
                expandTermsButton.Text = expander.Header.IsVisible ? _expandTerms : _collapseTerms;
            };

            expander.Tapped += (s, e) =>
            {
                expander.Header.IsVisible = !expander.Header.IsVisible;
                expandTermsButton.Text = expander.Header.IsVisible ? _expandTerms : _collapseTerms;
            };

            expander.Content.GestureRecognizers.Add(tapAction);
            expandTermsButton.GestureRecognizers.Add(tapAction);

            Grid.SetColumnSpan(expander, 3);
            Grid.SetRow(expander, 2);
            betBoostGrid.Children.Add(expander);

            Grid.SetColumnSpan(expandTermsButton, 3);
            Grid.SetRow(expandTermsButton, 3);
            betBoostGrid.Children.Add(expandTermsButton);

            // Scrolling is left to the inner ScrollView, so the launch can scroll it to the boost
            // row.
            betBoostLadderModal.ModalIsScrollable = false;

            betBoostLadderModal.CustomView = betBoostGrid;
            BetBoostLadder = betBoostLadderModal;
            BetBoostScrollView = betBoostScrollView;
            ElementToScrollTo = boostRow;
        }

        /// <summary>
        /// Returns silently while an earlier launch has not yet called EnableOpeningLadder. Without
        /// a target row the scroll view starts at offset 0; otherwise the target row is made
        /// visible.
        /// </summary>
        public async void GoToBetBoostLadder()
        {
            if (_disableGoToLadder)
            {
                return;
            }

            _disableGoToLadder = true;
            CreateBetBoostLadder();

            if (BetBoostLadder != null && BetBoostScrollView != null)
            {
                if (ElementToScrollTo == null)
                {
                    await Modal.LaunchModalAsync(
                        BetBoostLadder,
                        BetBoostScrollView,
                        0,
                        EnableOpeningLadder
                    );

                    return;
                }
                else
                {
                    await Modal.LaunchModalAsync(
                        BetBoostLadder,
                        BetBoostScrollView,
                        ElementToScrollTo,
                        Xamarin.Forms.ScrollToPosition.MakeVisible,
                        EnableOpeningLadder
                    );
                    return;
                }

            }

            // Only reached if the modal or scroll view is missing, so the launch flag is not left
            // set.
            EnableOpeningLadder();
        }

        /// <summary>
        /// Ignored while an earlier request is pending. A null response, null terms, null
        /// percentages or any exception shows the error modal instead of the ladder.
        /// </summary>
        public async void GetLadderInfoAndGoToLadderAsync(string playerBonusID, int currentBoostPercentage, int? originalBoostPercentage = null)
        {
            try
            {
                if (!_disableRequestLadderInfo)
                {
                    _disableRequestLadderInfo = true;

                    var playerRewardsBetBoost = await BettingApp.Instance.RewardsModule.GetBetBoostInfo(playerBonusID);
                    if (playerRewardsBetBoost == null || playerRewardsBetBoost.TermsAndConditions == null || playerRewardsBetBoost.CombinationPercentages == null) 
                    {
                        ShowErrorView();
                        return;
                    }

                    PopulateModalValues(currentBoostPercentage, playerRewardsBetBoost.TermsAndConditions, playerRewardsBetBoost.CombinationPercentages, originalBoostPercentage);
                    // The request flag stays set here; EnableOpeningLadder clears it once the
                    // ladder launch calls it back.
                    GoToBetBoostLadder();
                }
            }
            catch (Exception)
            {
                ShowErrorView();
            }
        }

        public void EnableOpeningLadder()
        {
            _disableRequestLadderInfo = false;
            _disableGoToLadder = false;
        }

        /// <summary>
        /// Maps a combination type to its number of picks for the downgrade message. Both
        /// "sixteenfold" and "sixteenFold" give 16, "twentyPlusFold" gives 20, and any unlisted or
        /// null type gives 0.
        /// </summary>
        int ConvertCombinationPercentageTypeToPickCount(string combinationPercentageType)
        {
            switch (combinationPercentageType)
            {
                case "single":
                    return 1;
                case "double":
                    return 2;
                case "treble":
                    return 3;
                case "fourFold":
                    return 4;
                case "fiveFold":
                    return 5;
                case "sixFold":
                    return 6;
                case "sevenFold":
                    return 7;
                case "eightFold":
                    return 8;
                case "nineFold":
                    return 9;
                case "tenFold":
                    return 10;
                case "elevenFold":
                    return 11;
                case "twelveFold":
                    return 12;
                case "thirteenFold":
                    return 13;
                case "fourteenFold":
                    return 14;
                case "fifteenFold":
                    return 15;
                case "sixteenfold":
                case "sixteenFold":
                    return 16;
                case "seventeenFold":
                    return 17;
                case "eighteenFold":
                    return 18;
                case "nineteenFold":
                    return 19;
                case "twentyPlusFold":
                    return 20;
                default:
                    return 0;
            }
        }
    }
}
