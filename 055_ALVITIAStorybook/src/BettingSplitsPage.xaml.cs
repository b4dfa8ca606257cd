/*
 * Builds a preview page that shows one betting-splits control in three configurations, each bound
 * to its own view model. The constructor loads the XAML, sets the page background, builds one list
 * of three split rows, then gives a view model to each of the three named controls: all rows with
 * IsExpanded true, a single row with IsExpanded true, and all rows with IsExpanded left at its
 * default. The first and third view models hold the same list instance, so a change to that list
 * shows in both controls.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels;

namespace ALVITIA.Storybook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BettingSplitsPage : Xamarin.Forms.ContentPage
    {
        public BettingSplitsPage()
        {
            // This must run before the BindingContext assignments below, because the named
            // controls are created by the loaded XAML.
            InitializeComponent();

            // Example 1: Full ViewModel with all fields populated AND IsExpanded = true
            var bettingSplitsRows = new List<IndividualBettingSplit>();
            BackgroundColor = ArenaColors.Get(ColorName.Core, 900);
            // Moneyline
            IndividualBettingSplit firstSplit = new IndividualBettingSplit
            {
                LeftPercent = "0%",
                RightPercent = "100%",
                SplitLabel = "Moneyline",
                Progress = 0f
            };
            // The first row is kept in a variable so Example 2 can reuse the same object. In each
            // row, Progress is the left percent as a fraction, so "72%" becomes .72f and "0%"
            // becomes 0f; keep the two in step when editing a row.
            bettingSplitsRows.Add(firstSplit);

            // Spread
            bettingSplitsRows.Add(new IndividualBettingSplit
            {
                LeftPercent = "100%",
                RightPercent = "0%",
                SplitLabel = "Spread",
                LeftLabel = "+3.5",
                RightLabel = "-3.5",
                Progress = 1f
            });

            // Total
            bettingSplitsRows.Add(new IndividualBettingSplit
            {
                LeftPercent = "72%",
                RightPercent = "28%",
                SplitLabel = "Total",
                LeftLabel = "O 32.5",
                RightLabel = "U 32.5",
                Progress = .72f
            });

            // IsExpanded true is what sets this example apart from Example 3, which shares the
            // same rows.
            var fullVM = new BettingSplitsViewModel
            {
                LeftLogoSource = "https://logosarchive.com/wp-content/uploads/2021/12/Minnesota-Vikings-logo.png",
                RightLogoSource = "https://logosarchive.com/wp-content/uploads/2021/12/Los-Angeles-Rams-logo.png",
                LeftTeamShortName = "MIN",
                LeftMoneylinePercent = "64%",
                RightTeamShortName = "LAR",
                RightMoneylinePercent = "36%",
                BettingSplitsRows = bettingSplitsRows,
                IsExpanded = true
            };

            bettingSplitsFull.BindingContext = fullVM;


            // Example 2: Partial ViewModel with only the first row, all other fields
            // the same as Example 1 AND IsExpanded = true

            var partialVM = new BettingSplitsViewModel
            {
                LeftLogoSource = "https://logosarchive.com/wp-content/uploads/2021/12/Minnesota-Vikings-logo.png",
                RightLogoSource = "https://logosarchive.com/wp-content/uploads/2021/12/Los-Angeles-Rams-logo.png",
                LeftTeamShortName = "MIN",
                LeftMoneylinePercent = "64%",
                RightTeamShortName = "LAR",
                RightMoneylinePercent = "36%",
                BettingSplitsRows = new List<IndividualBettingSplit>(new[] { firstSplit }),
                IsExpanded = true
            };

            // This view model gets a new list holding only firstSplit, so adding or removing rows
            // here leaves the other two controls unaffected, although the row object itself is
            // shared.
            bettingSplitsOneSplit.BindingContext = partialVM;

            // Example 3: Full ViewModel with all fields populated AND IsExpanded default (false)
            var notExpandedVM = new BettingSplitsViewModel
            {
                // Don't want to show the logo anywhere, so give it an empty string
                LeftLogoSource = "",
                RightLogoSource = "",

                // Try a different sport for this one
                LeftTeamShortName = "Man City",
                LeftMoneylinePercent = "64%",
                RightTeamShortName = "Liverpool",
                RightMoneylinePercent = "36%",
                BettingSplitsRows = bettingSplitsRows

                // Don't explicitly set IsExpanded (it defaults to false)
            };

            // This passes the same list object as fullVM, so this control and bettingSplitsFull
            // show identical rows.
            bettingSplitsNotExpanded.BindingContext = notExpandedVM;
        }
    }
}
