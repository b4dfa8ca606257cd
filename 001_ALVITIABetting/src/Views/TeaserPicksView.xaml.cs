/*
 * Shows a teaser's picks as a table, and shows a loading state whenever the binding context is not
 * a teaser model. When a model is bound, a new grid is built along with its computed height. The
 * grid is faded in, and the view's first row and the parent layout's height are animated to fit
 * it. When the context is cleared, each label in the current grid is swapped for a grey bar, and a
 * shimmer loop runs until a model returns; then the grid is rebuilt. The _isLoading flag stops a
 * second loop from starting, and SetGrid clears it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;

using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.Views
{
    public partial class TeaserPicksView : Grid
    {
        private static readonly Color PrimaryTextColor = Color.FromHex("#222222");
        private static readonly Color SecondaryTextColor = Color.FromHex("#6F6F6F");
        private static readonly Color LoadingColor = Color.FromHex("#D9D9D9");

        /// <summary>
        /// Height of the generated table once the last resize animation has finished; the parent's
        /// height is set to this plus SlipTeaserView.DefaultHeight.
        /// </summary>
        public double ContentHeight { get; private set; }
        /// <summary>
        /// Set while the loading loop runs, so a later context change does not start a second loop;
        /// SetGrid clears it.
        /// </summary>
        private bool _isLoading = false;

        public TeaserPicksView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if(BindingContext is TeaserModel model)
            {
                SetGrid(model);
            } else if(PicksContent.Content is Grid grid)
            {
                // Runs on the main thread because it edits views. Each placeholder takes the
                // label's current rendered Width, so the bars match the old table's layout.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    foreach (View view in grid.Children)
                    {
                        // Only cells built by GenerateLabel (a ContentView holding a Label) are
                        // swapped; the shimmer images, and cells that already hold a BoxView, are
                        // skipped.
                        if (view is ContentView content && content.Content is Label label)
                        {
                            var requestWidth = label.Width;
                            var loadingImage = new BoxView
                            {
                                Color = LoadingColor,
                                WidthRequest = requestWidth,
                                CornerRadius = 2,
                                Opacity = 0.6,
                                HeightRequest = 12,
                                HorizontalOptions = label.HorizontalOptions,
                                VerticalOptions = LayoutOptions.Start
                            };

                            content.Content = loadingImage;
                        }
                    }

                    await StartGridLoadingAsync(grid);
                });
            }
        }

        private void SetGrid(TeaserModel teaserModel)
        {
            // Clearing the flag lets a later loss of the model start a new loading loop.
            _isLoading = false;

            List<TeaserPickModel> picks = teaserModel.TeaserPicks;
            var newGrid = GenerateGrid(picks);
            PicksContent.Content = newGrid.Item1;
            PicksContent.FadeTo(1, 250, Easing.CubicOut);

            // Animates from the first row's current height to the new table height, and the
            // parent's HeightRequest follows on every frame. For example, a table height of 132
            // gives the parent 132 plus SlipTeaserView.DefaultHeight. This expects Parent to be a
            // Layout.
            this.Animate("heightChange", new Animation(obj =>
            {
                (Parent as Layout).HeightRequest = SlipTeaserView.DefaultHeight + obj;
                RowDefinitions[0].Height = obj;
            }, RowDefinitions[0].Height.Value, newGrid.Item2), 16, 200, Easing.CubicOut, (i, b) =>
            {
                // The completion callback stores the final height and sets the parent's height
                // once more to the exact target.
                ContentHeight = newGrid.Item2;
                (Parent as Layout).HeightRequest = ContentHeight + SlipTeaserView.DefaultHeight;
            });
        }

        private async Task StartGridLoadingAsync(Grid grid)
        {
            if(_isLoading)
            {
                return;
            }
            _isLoading = true;

            Image loadingImageLeft = GenerateLoadingImage();
            Image loadingImageRight = GenerateLoadingImage();
            
            // Both shimmer images span all three columns and every existing row, so they sweep
            // across the whole table.
            grid.Children.Add(loadingImageLeft, 0, 3, 0, grid.RowDefinitions.Count);
            grid.Children.Add(loadingImageRight, 0, 3, 0, grid.RowDefinitions.Count);

            // The context is only checked between full cycles, so after a model is bound the
            // current cycle finishes before the grid is rebuilt.
            while(!(BindingContext is TeaserModel))
            {
                // Each cycle starts with both images hidden, the left one at the left edge and the
                // right one two thirds across. With a 300 wide grid, the left image slides from 0
                // to 150 and the right one from 200 to 300.
                loadingImageLeft.Opacity = loadingImageRight.Opacity = 0;
                
                loadingImageLeft.TranslationX = 0;
                loadingImageRight.TranslationX = 2 * grid.Width / 3;

                Task[] translationTasks = new Task[]
                {
                    loadingImageLeft.TranslateTo(grid.Width / 2, 0, SlipTeaserView.LoadingAnimationDuration, Easing.CubicInOut),
                    loadingImageRight.TranslateTo(grid.Width, 0, SlipTeaserView.LoadingAnimationDuration, Easing.CubicInOut)
                };

                //Run fade tasks, wait for images fade to complete, then start a delay to hold images visible
                await Task.WhenAll(
                    loadingImageLeft.FadeTo(SlipTeaserView.LoadingImageMaxOpacity, SlipTeaserView.LoadingFadeDuration, Easing.CubicInOut),
                    loadingImageRight.FadeTo(SlipTeaserView.LoadingImageMaxOpacity, SlipTeaserView.LoadingFadeDuration, Easing.CubicInOut),
                    Task.Delay((int)SlipTeaserView.LoadingFadeDuration)
                );

                //Wait for the rest of the animation
                await Task.Delay((int)(SlipTeaserView.LoadingAnimationDuration - SlipTeaserView.LoadingFadeDuration));

                //Run fade out tasks and wait for it to complete
                await Task.WhenAll(
                    loadingImageLeft.FadeTo(0, SlipTeaserView.LoadingFadeDuration, Easing.CubicInOut),
                    loadingImageRight.FadeTo(0, SlipTeaserView.LoadingFadeDuration, Easing.CubicInOut),
                    Task.Delay((int)SlipTeaserView.LoadingFadeDuration)
                );

                await Task.WhenAll(translationTasks); //Wait for translation animations to finish if they are not already
            }

            // The images are taken off the old grid, and then the table is rebuilt from the model
            // that ended the loop.
            grid.Children.Remove(loadingImageLeft);
            grid.Children.Remove(loadingImageRight);

            SetGrid(BindingContext as TeaserModel);
        }

        /// <summary>
        /// Builds one table cell: a label wrapped in a ContentView, so the loading state can later
        /// swap the label for a placeholder bar. The label's horizontal layout option follows
        /// textAlignment, and long text is truncated at the tail.
        /// </summary>
        private static ContentView GenerateLabel(
            string Text,
            bool isBold = false,
            double fontSize = 12,
            TextAlignment textAlignment = TextAlignment.Start,
            ReadoutDescription readoutDescription = null
        )
        {
            var label = new Label
            {
                Text = Text,
                FontSize = fontSize,
            };

            if (isBold)
                label.FontAttributes = FontAttributes.Bold;

            label.TextColor = PrimaryTextColor;

            switch (textAlignment)
            {
                case TextAlignment.Start:
                    label.HorizontalOptions = LayoutOptions.Start;
                    break;
                case TextAlignment.Center:
                    label.HorizontalOptions = LayoutOptions.Center;
                    break;
                case TextAlignment.End:
                    label.HorizontalOptions = LayoutOptions.End;
                    break;
            }

            label.VerticalOptions = LayoutOptions.Start;
            label.LineBreakMode = LineBreakMode.TailTruncation;
            label.HorizontalTextAlignment = textAlignment;

            // Callers pass null for header and outcome cells, and a description for the points and
            // new line cells.
            A11yGrid.SetReadoutDescription(label, readoutDescription);

            var container = new ContentView
            {
                Content = label
            };

            return container;
        }

        private static Image GenerateLoadingImage()
        {
            // A 30 wide strip; the loading loop resets its opacity to 0 at the start of every
            // cycle before fading it in.
            Image loadingImage = new Image
            {
                HorizontalOptions = LayoutOptions.Start,
                Source = "moving_overlay",
                WidthRequest = 30,
                Aspect = Aspect.AspectFill,
                Opacity = SlipTeaserView.LoadingImageMaxOpacity
            };
            return loadingImage;
        }

        /// <summary>
        /// Lays out one header row plus two rows per pick. It returns the grid together with its
        /// total height, which SetGrid uses as the target of the resize animation.
        /// </summary>
        private static Tuple<A11yGrid, double> GenerateGrid(List<TeaserPickModel> picks)
        {
            // The start value of 44 is the 26 high header row plus the top padding of 8 and the
            // bottom padding of 10; row spacing is 0, so no gaps are added.
            var totalHeight = 44.0;

            var grid = new A11yGrid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(0, GridUnitType.Auto) },
                    new ColumnDefinition { Width = new GridLength(0, GridUnitType.Auto) },
                },
                ColumnSpacing = 20,
                RowSpacing = 0,
                Padding = new Thickness(16, 8, 16, 10)
            };

            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(26, GridUnitType.Absolute) });

            grid.Children.Add(GenerateLabel("Picks", false, 10, TextAlignment.Start), 0, 0);
            grid.Children.Add(GenerateLabel("Points", false, 10, TextAlignment.Center), 1, 0);
            grid.Children.Add(GenerateLabel("New Line", false, 10, TextAlignment.End), 2, 0);

            for (var i = 0; i < picks.Count; i++)
            {
                var pick = picks[i];
                // Pick i takes rows 2i+1 and 2i+2. For example, the second pick (i = 1) uses row 3
                // for outcome, points and new line, and row 4 for its event label. Each pick adds
                // 18 + 26 = 44, so two picks give 44 + 88 = 132.
                var idx = i * 2 + 1;
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(18, GridUnitType.Absolute) });

                grid.Children.Add(GenerateLabel(pick.OutcomeLabel, true, 12, TextAlignment.Start), 0, idx);
                grid.Children.Add(GenerateLabel(pick.PointsChangeLabel, true, 12, TextAlignment.Center, new ReadoutDescription { Description = "Points" }), 1, idx);
                grid.Children.Add(GenerateLabel(pick.TeasedLineLabel, true, 12, TextAlignment.End, new ReadoutDescription { Description = "New Line" }), 2, idx);
                totalHeight += 18;

                idx += 1;
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(26, GridUnitType.Absolute) });
                // The event label sits only in the star-sized first column; the other two columns
                // size to their content.
                grid.Children.Add(GenerateLabel(pick.EventLabel, false, 12, TextAlignment.Start), 0, idx);
                totalHeight += 26;
            }

            return Tuple.Create(grid, totalHeight);
        }
    }
}
