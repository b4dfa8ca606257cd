/*
 * Draws a pool's standings bar. Before scoring starts it shows a centred notice. Otherwise it
 * shows an 8-unit strip split in two colours at the payout threshold, with teardrop markers placed
 * along it by rank percentile. Entries that share a percentile become one group, and a tie gets an
 * extra offset marker so the two images stack. The marker colour comes from GetTeardropType, and
 * the image name is that enum member's text.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Pools.Models;
using ALVITIA.SportingEvents;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Label = Xamarin.Forms.Label;


namespace ALVITIA.Pools.Views
{
    public class StandingsBarView : AbsoluteLayout
    {
        public StandingsBarView(
            bool hasScoringNotYetStarted, 
            decimal nonPayoutThresholdPercentile, 
            List<EntryResults> entryResults, 
            bool isSurvivor)
        {
            if (hasScoringNotYetStarted)
            {
                var comingSoon = new Label
                {
                    Text = "This pool has not been scored yet.",
                    TextColor = ArenaColors.Get(ColorName.CardinalRed, 700, null),
                    FontSize = 12,
                    HorizontalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.Center,
                };

                AbsoluteLayout.SetLayoutBounds(comingSoon, new Rectangle(0.5, 0.5, AutoSize, AutoSize)); 
                AbsoluteLayout.SetLayoutFlags(comingSoon, AbsoluteLayoutFlags.PositionProportional);

                Children.Add(comingSoon);
            }
            else
            {
                // Adding 1 moves the split one point past the threshold, and the clamp to 100
                // keeps the second star column from going negative. For example, a threshold of 60
                // gives columns of 61 and 39, while 99.5 gives 100 and 0.
                var nonPayoutThreshold = Math.Min((double) nonPayoutThresholdPercentile + 1, 100);

                var payoutsAndNotPayoutsBar = new Grid
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    ColumnSpacing = 0,
                    Padding = new Thickness(6, 0, 6, 0),
                    RowDefinitions =
                    {
                        new RowDefinition {Height = 8}
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition {Width = new GridLength(nonPayoutThreshold, GridUnitType.Star)},
                        new ColumnDefinition {Width = new GridLength(100 - nonPayoutThreshold, GridUnitType.Star)},
                    }
                };

                // X 0 and Y 1, with Y and width proportional, pin the strip to the bottom edge at
                // the full width of the layout.
                AbsoluteLayout.SetLayoutBounds(payoutsAndNotPayoutsBar, new Rectangle(0, 1, 1, 1));
                AbsoluteLayout.SetLayoutFlags(payoutsAndNotPayoutsBar, AbsoluteLayoutFlags.YProportional | AbsoluteLayoutFlags.WidthProportional);

                //set a constant height and flex based on width so we don't have to "get the width" like in server. otherwise the width is AUTO and 0.
                payoutsAndNotPayoutsBar.Children.Add(new BoxView { BackgroundColor = ArenaColors.Get(ColorName.Mint, 800, null), HeightRequest = 8 }, 0, 0);
                payoutsAndNotPayoutsBar.Children.Add(new BoxView { BackgroundColor = ArenaColors.Get(ColorName.Tyrian, 400, null), HeightRequest = 8 }, 1, 0);

                Children.Add(payoutsAndNotPayoutsBar);

                // Each distinct RankPercentile yields one teardrop. Its colour and position come
                // from the first entry of the group only, so tied entries with different outcomes
                // all show the first entry's colour.
                entryResults
                    .GroupBy(entry => entry.RankPercentile)
                    .Select(entry => new StandingsBarTeardrop
                    {
                        Type = GetTeardropType(entry.FirstOrDefault(), isSurvivor),
                        RenderType = entry.Count() > 1 ? TeardropRenderType.Tied : TeardropRenderType.Single,
                        Position = entry.FirstOrDefault().RankPercentile
                    })
                    .ToList()
                    .ForEach(teardrop =>
                    {
                        // A tie adds a second image one percentile to the right, at y -1 so it
                        // overlaps the main marker. At position 100 it is placed at 1.0, the right
                        // edge. For example, position 40 places it at 0.41.
                        if (teardrop.RenderType == TeardropRenderType.Tied)
                        {
                            var image = new Image
                            {
                                HorizontalOptions = LayoutOptions.Center,
                                VerticalOptions = LayoutOptions.Start,
                                Aspect = Aspect.AspectFit,
                                Source = teardrop.GetTeardropSource()
                            };

                            var percentile = teardrop.Position == 100.0 ? 1.0 : (teardrop.Position + 1) / 100;
                            AbsoluteLayout.SetLayoutBounds(image, new Rectangle(percentile, -1, 12, 18));
                            AbsoluteLayout.SetLayoutFlags(image, AbsoluteLayoutFlags.XProportional);

                            Children.Add(image);
                        }

                        var tearDrop = new Image
                        {
                            HorizontalOptions = LayoutOptions.Center,
                            VerticalOptions = LayoutOptions.Start,
                            Aspect = Aspect.AspectFit,
                            Source = teardrop.GetTeardropSource(),
                        };

                        // A tied marker at 100 is pulled back to 0.99 so it sits beside the extra
                        // image at 1.0. Otherwise the percentile maps directly, so 75 becomes
                        // 0.75.
                        var xProportion = teardrop.Position == 100.0 && teardrop.RenderType == TeardropRenderType.Tied 
                            ? .99 
                            : teardrop.Position / 100; 

                        AbsoluteLayout.SetLayoutBounds(tearDrop, 
                            new Rectangle(xProportion, 0, 12, 18));

                        AbsoluteLayout.SetLayoutFlags(tearDrop, AbsoluteLayoutFlags.XProportional);

                        Children.Add(tearDrop);
                    });
            }

            // These settings apply in both branches, giving a 16-unit height with margins of 8
            // above and 16 below.
            HeightRequest = 16;
            Margin = new Thickness(0, 8, 0, 16);
            HorizontalOptions = LayoutOptions.FillAndExpand;
            VerticalOptions = LayoutOptions.EndAndExpand;
        }

        /// <summary>
        /// Survivor pools colour a marker by elimination: red if eliminated, green if not. Other
        /// pools use green only when winnings are positive and the plain teardrop otherwise.
        /// </summary>
        TeardropType GetTeardropType(EntryResults entry, bool isSurvivor)
        {
            if (isSurvivor)
            {
                return entry.Eliminated ? TeardropType.teardrop_red : TeardropType.teardrop_green;
            }
            else
            {
                return entry.Winnings > 0 ? TeardropType.teardrop_green : TeardropType.teardrop;
            }
        }

        private enum TeardropRenderType
        {
            Single,
            Tied
        }

        private enum TeardropType
        {
            teardrop,
            teardrop_red,
            teardrop_green,
        }

        /// <summary>
        /// Position holds the raw RankPercentile on a 0–100 scale, since it is divided by 100 to
        /// get the proportional X.
        /// </summary>
        private struct StandingsBarTeardrop
        {
            public TeardropType Type { get; set; }
            public TeardropRenderType RenderType { get; set; }
            public double Position { get; set; }

            public ImageSource GetTeardropSource()
            {
                // The string converts implicitly to a file ImageSource named after the enum
                // member, so the member names must match the image files.
                return Type.ToString();
            }
        }
    }
}
