/*
 * Draws a row of page-indicator dots for a bound list, with the dot at the selected position
 * enlarged and green. When there are more than six items, the row slides sideways so that only a
 * window of dots shows. Changes to ItemsSource rebuild the dots through UpdateItemsSource. Changes
 * to SelectedPosition go through MoveMoreThanOneDot, which replays any jump as single steps of
 * UpdateSelectedItem. That method shares _offset, _lastDiff and _previouslySelectedIndex between
 * calls, so steps must arrive in order. Each nested Dot resizes itself, deferring the change until
 * it has been laid out.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewExtensions;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A Grid holding one fixed-width column that clips a horizontal StackLayout of Dot views; T is
    /// only the element type of the bound list.
    /// </summary>
    public class IndicatorDots<T> : Grid
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource),
                typeof(List<T>),
                typeof(IndicatorDots<T>),
                default(List<T>), BindingMode.OneWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var indicator = bindable as IndicatorDots<T>;
                    var oldList = oldValue as List<T>;

                    // The flag is true when the item count differs, including null versus
                    // non-null. It makes UpdateItemsSource reset the scroll and replay the
                    // selection from the start.
                    indicator.UpdateItemsSource(indicator.SelectedPosition, oldList?.Count != indicator?.ItemsSource?.Count);
                });

        public static readonly BindableProperty SelectedPositionProperty =
            BindableProperty.Create(nameof(SelectedPosition),
                typeof(int),
                typeof(IndicatorDots<T>),
                default(int), BindingMode.OneWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var indicator = bindable as IndicatorDots<T>;
                    int oldPosition = (int)oldValue;
                    int newPosition = (int)newValue;

                    // Only a move of exactly one position goes straight to UpdateSelectedItem. A
                    // jump such as 1 to 4 is replayed as 1→2, 2→3, 3→4, so the sliding offset
                    // advances one step at a time.
                    if (newPosition - oldPosition == 1 || oldPosition - newPosition == 1)
                        indicator.UpdateSelectedItem(oldPosition, newPosition);
                    else
                        indicator.MoveMoreThanOneDot(oldPosition, newPosition);
                });

        public List<T> ItemsSource
        {
            get => (List<T>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public int SelectedPosition
        {
            get => (int)GetValue(SelectedPositionProperty);
            set => SetValue(SelectedPositionProperty, value);
        }

        /// <summary>
        /// The visible viewport. Its width decides how many dots show before the row is clipped.
        /// </summary>
        private readonly ColumnDefinition _column;
        /// <summary>
        /// Direction of the last non-zero step (+1 or -1). A step that exactly reverses it does not
        /// slide the row.
        /// </summary>
        private int _lastDiff;
        /// <summary>
        /// Number of dot-steps the row has slid left. Both the translation target and the tiny-dot
        /// ranges are derived from it.
        /// </summary>
        private int _offset;
        /// <summary>
        /// Null until the first selection update. This null is how UpdateItemsSource tells a first
        /// load apart. It stores the index before clamping, so it can hold -1.
        /// </summary>
        private int? _previouslySelectedIndex;
        /// <summary>
        /// Spacing is zero so the dot pitch comes only from each Dot's 2-unit side margins.
        /// </summary>
        private readonly StackLayout _dots = new StackLayout() { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Start, Spacing = 0 };

        public IndicatorDots()
        {
            // 12 is the band that SetDotSize centres each dot in, using TranslationY = (12 - size)
            // / 2.
            HeightRequest = 12;

            _column = new ColumnDefinition { Width = 50 };
            ColumnDefinitions.Add(_column);

            // The ScrollView is disabled so the user cannot scroll it; only the TranslationX
            // animation in UpdateSelectedItem moves the dots.
            this.Children.Add(new ScrollView
            {
                Content = _dots,
                Orientation = ScrollOrientation.Horizontal,
                IsEnabled = false
            });
            // BindableLayout creates one Dot per list item, so _dots.Children indices match list
            // indices.
            BindableLayout.SetItemTemplate(_dots, new DataTemplate(typeof(Dot)));
        }

        private void UpdateItemsSource(int newSelectedIndex, bool didCountChange)
        {
            int? previouslySelectedIndex = _previouslySelectedIndex;

            if (ItemsSource == null)
            {
                BindableLayout.SetItemsSource(_dots, null);
                return;
            }

            // adjust the width of the column
            if (ItemsSource.Count > 6)
            {
                // 50 is the fixed viewport for long lists; the row then slides inside it.
                _column.Width = 50;
            }
            else
            {
                // With six or fewer items every dot fits, so any slide state is cleared.
                _lastDiff = 0;
                _dots.TranslationX = 0;
                _offset = 0;

                // Width fits the dots exactly. For example, 4 items give 8 * 3 + 12 = 36.
                _column.Width = 8 * (ItemsSource.Count - 1) + 12;
            }
            
            // Selection was cleared (-1) after a real one: the row snaps back. UpdateSelectedItem
            // then clamps -1 to 0 and highlights the first dot.
            if (previouslySelectedIndex.HasValue && previouslySelectedIndex.Value != -1
                && newSelectedIndex == -1)
            {
                _lastDiff = 0;
                _dots.TranslationX = 0;
                _offset = 0;

                BindableLayout.SetItemsSource(_dots, ItemsSource);
                UpdateSelectedItem(previouslySelectedIndex.Value, newSelectedIndex);
            }
            else if (!previouslySelectedIndex.HasValue || didCountChange)
            {
                // On a first load or a count change, the selection is replayed from -1. For
                // example, new index 2 runs steps -1→0, 0→1 and 1→2 against a fresh row.
                previouslySelectedIndex = -1;

                _dots.TranslationX = 0;
                _offset = 0;
                _lastDiff = 0;
                BindableLayout.SetItemsSource(_dots, ItemsSource);
                MoveMoreThanOneDot(previouslySelectedIndex.Value, newSelectedIndex);
            }
            else
            {
                // Same list size: the dots are rebound and the selection is restored step by step
                // from the last index.
                BindableLayout.SetItemsSource(_dots, ItemsSource);
                MoveMoreThanOneDot(previouslySelectedIndex.Value, newSelectedIndex);
            }
        }

        public void MoveMoreThanOneDot(int oldSelectedIndex, int newSelectedIndex)
        {
            if (oldSelectedIndex > newSelectedIndex)
            {
                // Walks downward one index per call so each step can slide the row by at most one
                // dot.
                for (int i = oldSelectedIndex; i > newSelectedIndex; i--)
                {
                    UpdateSelectedItem(i, i - 1);
                }
            }
            else if (oldSelectedIndex < newSelectedIndex)
            {
                for (int i = oldSelectedIndex; i < newSelectedIndex; i++)
                {
                    UpdateSelectedItem(i, i + 1);
                }
            }
            else
            {
                // Equal indices still make one call, which re-applies the Selected state after a
                // rebind.
                UpdateSelectedItem(oldSelectedIndex, newSelectedIndex);
            }
        }

        void UpdateSelectedItem(int previouslySelectedIndex, int selectedIndex)
        {
            // Recorded before the clamp and before the null check, so UpdateItemsSource sees the
            // raw value even with no items.
            _previouslySelectedIndex = selectedIndex;

            if (ItemsSource == null)
                return;

            if (selectedIndex < 0)
                selectedIndex = 0;

            var totalCount = ItemsSource.Count;

            // When the index has not moved, the dot is marked Selected at once. The later steps
            // still run the full pass.
            if (previouslySelectedIndex == selectedIndex
                && selectedIndex < totalCount
                && selectedIndex >= 0)
            {
                (_dots.Children[selectedIndex] as Dot).AdjustDot(DotSizeEnum.Selected);
            }

            var diff = selectedIndex - previouslySelectedIndex;

            // Computed from the offset before it changes. From offset 0 with diff +1 the target is
            // -6, matching the new offset of 1 times -6.
            int newTranslation = 6 * -_offset - 6 * diff;

            // Sliding happens only with more than six items, and not when this step exactly undoes
            // the previous one.
            if (totalCount > 6 && _lastDiff + diff != 0)
            {
                if (diff > 0)
                {
                    // Forward slide only in the middle band. With 10 items, selections 4 to 7
                    // advance the offset and the ends stay put.
                    if (selectedIndex > 3 && selectedIndex < totalCount - 2)
                    {
                        _offset++;
                        // The animation runs on the UI thread and is not awaited here, so the size
                        // pass below runs without waiting for the 300 ms slide.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await _dots.TranslateTo(newTranslation, 0, 300, Easing.CubicInOut);
                        });
                    }
                }
                else if (diff < 0)
                {
                    // Backward slide band. With 10 items this holds for selections 2 to 5.
                    if (totalCount - 3 - selectedIndex > 1 && selectedIndex >= 2)
                    {
                        _offset--;
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await _dots.TranslateTo(newTranslation, 0, 300, Easing.CubicInOut);
                        });
                    }
                }   
            }

            if (diff != 0)
                _lastDiff = diff;

            // Shrinks the first offset + 1 dots once the row has slid, hinting at more items off
            // the left edge. At offset 0, dots left of the selection are shown Normal.
            int offset = _offset;

            // adjust all the dots to left of the index
            if (totalCount > 6 && offset > 0)
                AdjustAllDotsToLeft(DotSizeEnum.Tiny, offset + 1);
            else if (offset == 0)
                AdjustAllDotsToLeft(DotSizeEnum.Normal, selectedIndex);

            // adjust all the dots to right of the index
            if (totalCount > 6 && totalCount > 6 + offset)
                AdjustAllDotsToRight(DotSizeEnum.Tiny, 6 + offset - 2);
            else if (6 + offset == totalCount)
                AdjustAllDotsToRight(DotSizeEnum.Normal, selectedIndex);

            // adjust the item just before the selected index
            if (selectedIndex > 0 && selectedIndex - 1 < _dots.Children.Count)
                (_dots.Children[selectedIndex - 1] as Dot).AdjustDot(DotSizeEnum.Normal);
            
            // adjust the item just after the selected index
            if (selectedIndex + 1 < _dots.Children.Count)
                (_dots.Children[selectedIndex + 1] as Dot).AdjustDot(DotSizeEnum.Normal);

            // adjust any "selected" dot to normal
            NormalizeAllSelectedDots();

            // adjust the selected dot
            if (selectedIndex < _dots.Children.Count)
                (_dots.Children[selectedIndex] as Dot).AdjustDot(DotSizeEnum.Selected);
        }

        /// <summary>
        /// Applies the size to indices 0 to index - 1, skipping indices past the child count.
        /// </summary>
        private void AdjustAllDotsToLeft(DotSizeEnum dotSize, int index)
        {
            for (int i = 0; i < index; i++)
            {
                if (i < _dots.Children.Count)
                    ((Dot)_dots.Children[i]).AdjustDot(dotSize);
            }
        }

        /// <summary>
        /// Applies the size to indices after index up to the last child; a negative index covers
        /// all of them.
        /// </summary>
        private void AdjustAllDotsToRight(DotSizeEnum dotSize, int index)
        {
            for (int i = index + 1; i < _dots.Children.Count; i++)
            {
                if (i < _dots.Children.Count)
                    ((Dot)_dots.Children[i]).AdjustDot(dotSize);
            }
        }

        private void NormalizeAllSelectedDots()
        {
            for (int i = 0; i < _dots.Children.Count; i++)
            {
                if (i < _dots.Children.Count)
                {
                    var dot = ((Dot)_dots.Children[i]);
                    if (dot.DotSize == DotSizeEnum.Selected)
                        dot.AdjustDot(DotSizeEnum.Normal);
                }
            }
        }

        /// <summary>
        /// Normal is 4 units, Selected 8 units green, and Tiny 2 units, as set in AdjustDot.
        /// </summary>
        public enum DotSizeEnum
        {
            Normal,
            Selected,
            Tiny
        }

        /// <summary>
        /// One indicator dot. It starts as a 4-unit grey circle, pushed down 4 so it is centred in
        /// the 12-unit band.
        /// </summary>
        public class Dot : BoxView
        {
            public Dot()
            {
                Margin = new Thickness(2, 0, 2, 0);
                TranslationY = 4;
                WidthRequest = HeightRequest = 4;
                CornerRadius = 2;
                VerticalOptions = LayoutOptions.Start;
                Background = ArenaColors.Get(Arena.ColorName.Grey, 400);
            }

            /// <summary>
            /// Null until the first AdjustDot call. It is the last requested size, even while that
            /// request waits for layout.
            /// </summary>
            public DotSizeEnum? DotSize { get; private set; }

            public void AdjustDot(DotSizeEnum dotSize, bool shouldForceUpdate = false)
            {
                // A Height of -1 means the view has not been measured yet. The size is stored, and
                // SizeChanged re-applies it once the view has real bounds.
                if (Height == -1)
                {
                    DotSize = dotSize;
                    SizeChanged += Dot_SizeChanged;
                    
                    return;
                }

                // Repeating the current size does nothing, unless forced from the deferred
                // SizeChanged path.
                if (!shouldForceUpdate && DotSize == dotSize)
                    return;

                DotSize = dotSize;

                // Android gets instant size and colour changes. Other platforms tween the size
                // from the current Height over 300 ms and change the colour with ColorTo.
                if (Device.RuntimePlatform == Device.Android)
                {
                    switch (dotSize)
                    {
                        case DotSizeEnum.Tiny:
                            Device.BeginInvokeOnMainThread(() => {
                                SetDotSize(2);
                                Background = ArenaColors.Get(Arena.ColorName.Grey, 400);
                            });
                            break;

                        case DotSizeEnum.Normal:
                            Device.BeginInvokeOnMainThread(() => {
                                SetDotSize(4);
                                Background = ArenaColors.Get(Arena.ColorName.Grey, 400);
                            });
                            break;

                        case DotSizeEnum.Selected:
                            Device.BeginInvokeOnMainThread(() => {
                                SetDotSize(8);
                                Background = ArenaColors.Get(Arena.ColorName.Green, 400);
                            });
                            break;
                    }
                } else {
                    switch (dotSize)
                    {
                        case DotSizeEnum.Tiny:
                            this.AbortAnimation("dotSize");
                            // The named "dotSize" animation is aborted first so a new target
                            // replaces one still running instead of competing with it.
                            this.Animate("dotSize", size =>
                            {
                                SetDotSize(size);
                            },
                            Height, 2, 16, 300, Easing.CubicInOut);
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                this.CancelAnimation();
                                await this.ColorTo(((SolidColorBrush)this.Background).Color, ArenaColors.Get(Arena.ColorName.Grey, 400), color =>
                                {
                                    Background = color;
                                }, 300, Easing.CubicInOut);
                            });
                            break;

                        case DotSizeEnum.Normal:
                            this.AbortAnimation("dotSize");
                            this.Animate("dotSize", size =>
                            {
                                SetDotSize(size);
                            },
                            Height, 4, 16, 300, Easing.CubicInOut);
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                this.CancelAnimation();

                                await this.ColorTo(((SolidColorBrush)this.Background).Color, ArenaColors.Get(Arena.ColorName.Grey, 400), color =>
                                {
                                    Background = color;
                                }, 300, Easing.CubicInOut);
                            });
                            break;

                        case DotSizeEnum.Selected:
                            this.AbortAnimation("dotSize");
                            this.Animate("dotSize", size =>
                            {
                                SetDotSize(size);
                            },
                            Height, 8, 16, 300, Easing.CubicInOut);
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                this.CancelAnimation();

                                await this.ColorTo(((SolidColorBrush)this.Background).Color, ArenaColors.Get(Arena.ColorName.Green, 400), color =>
                                {
                                    Background = color;
                                }, 300, Easing.CubicInOut);
                            });
                            break;
                    }
                }
            }

            private void Dot_SizeChanged(object sender, EventArgs e)
            {
                var dot = sender as Dot;
                // Forced, because DotSize already equals the stored value and would otherwise hit
                // the early return.
                AdjustDot(dot.DotSize.GetValueOrDefault(), true);
                dot.SizeChanged -= Dot_SizeChanged;
            }

            /// <summary>
            /// Keeps the dot vertically centred in the 12-unit band and round. For example, size 8
            /// gives TranslationY 2 and CornerRadius 4.
            /// </summary>
            private void SetDotSize(double size)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    TranslationY = (12 - size) / 2;
                    WidthRequest = HeightRequest = size;
                    CornerRadius = HeightRequest / 2;
                });
            }
        }
    }
}
