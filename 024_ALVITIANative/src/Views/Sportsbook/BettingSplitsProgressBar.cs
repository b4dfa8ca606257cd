/*
 * Draws a horizontal bar split into two parts whose sizes follow a Progress value between 0 and 1.
 * The grid has two star-width columns, and each change to Progress re-weights them so the left
 * share tracks Progress and the right share tracks 1 minus Progress, each clamped. The right
 * column stacks a translucent white box over a green one, which lightens that side.
 */
using ALVITIA.Native.Arena;
using System;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.Sportsbook
{
    public class BettingSplitsProgressBar : Grid
    {
        BoxView _leftProgress;
        BoxView _rightProgress;
        BoxView _rightProgressTop;
        /// <summary>
        /// The default of 0.5 gives equal columns until a value is set. Every change runs
        /// UpdateProgress through the static callback.
        /// </summary>
        public static readonly BindableProperty ProgressProperty = BindableProperty.Create(
            "Progress",
            typeof(float),
            typeof(BettingSplitsProgressBar),
            defaultValue: 0.5f,
            defaultBindingMode: BindingMode.OneWay, validateValue: null, propertyChanged: HandleProgressPropertyChanged);

        public BettingSplitsProgressBar()
        {
            ColumnSpacing = 3;

            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star }
            };

            _leftProgress = new BoxView
            {
                BackgroundColor = ArenaColors.Get(ColorName.Green, 400),
                HeightRequest = 6,
            };

            _rightProgress = new BoxView
            {
                BackgroundColor = ArenaColors.Get(ColorName.Green, 400),
                HeightRequest = 6,
            };

            _rightProgressTop = new BoxView
            {
                BackgroundColor = Color.White,
                HeightRequest = 6,
                Opacity = 0.8,
            };

            // Outer ends get radius 3 and inner ends radius 1, so the two boxes read as one bar
            // split by the 3-unit column gap.
            _leftProgress.CornerRadius = new CornerRadius(3, 1, 3, 1);
            _rightProgress.CornerRadius = new CornerRadius(1, 3, 1, 3);
            _rightProgressTop.CornerRadius = new CornerRadius(1, 3, 1, 3);

            Children.Add(_leftProgress, 0, 0);
            Children.Add(_rightProgress, 1, 0);
            // This box is added after _rightProgress in the same cell, so it draws on top of it.
            Children.Add(_rightProgressTop, 1, 0);
        }

        private static void HandleProgressPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((bindable as BettingSplitsProgressBar)).UpdateProgress();
        }

        private void UpdateProgress()
        {
            // For example, Progress 0.7 gives weights 0.7 and 0.3. Progress 1.0 gives 0.985 and
            // 0.01, because 0 is raised to the minimum, so neither side vanishes.
            ColumnDefinitions[0].Width = new GridLength(BoundProgress(Progress, 0.985f, 0.015f), GridUnitType.Star);
            ColumnDefinitions[1].Width = new GridLength(BoundProgress((1f - Progress), 0.985f, 0.01f), GridUnitType.Star);
        }

        public float Progress
        {
            get { return (float)this.GetValue(ProgressProperty); }
            set { SetValue(ProgressProperty, value); }
        }

        /// <summary>
        /// Clamps value into the range min to max. Callers pass max before min.
        /// </summary>
        float BoundProgress(float value, float max, float min)
        {
            if (value > max)
            {
                return max;
            }
            else if (value < min)
            {
                return min;
            }
            else
            {
                return value;
            }
        }
    }
}
