/*
 * Shows a pool's prize, entry fee and entry count as three columns in a grid, each with a small
 * caption below it, all driven by bindable properties. Each value label is created by a Lazy
 * factory that adds it to the grid the first time a property change touches it. Changes to
 * PoolPrize and PoolEntry count from the old value to the new one and flash the text color, but
 * only once a first value has been written directly. A new Pool turns that animation off again
 * until the next direct write. CanPrizePoolGrow, PoolStartTime and MaxEntries only rewrite the
 * formatted text, and the two token flags rebuild the entry fee stack.
 */
using System;
using ALVITIA.Native.Arena;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

using ALVITIA.Pools.Extensions;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using System.Threading.Tasks;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Pools.Views
{
    public class PoolPrizeEntryView : Grid
    {
        /// <summary>
        /// Setting a Pool clears both animation flags. The next PoolPrize and PoolEntry values are
        /// then written directly instead of counting from the previous pool's numbers.
        /// </summary>
        public static readonly BindableProperty PoolProperty = BindableProperty.Create(
        nameof(Pool), typeof(Models.Pool), typeof(PoolPrizeEntryView), defaultValue: default(Models.Pool),
        propertyChanged: HandlePoolPropertyChanged, defaultBindingMode: BindingMode.OneTime);

        /// <summary>
        /// Only the flags change here; the labels keep their current text until PoolPrize or
        /// PoolEntry next changes.
        /// </summary>
        private static void HandlePoolPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as PoolPrizeEntryView;
            control._shouldAnimPoolEntry = false;
            control._shouldAnimPoolPrize = false;
        }

        public Models.Pool Pool
        {
            get => (Models.Pool)GetValue(PoolProperty);
            set => SetValue(PoolProperty, value);
        }

        /// <summary>
        /// Null means there is no prize to show. Setting it to null leaves the label as it was,
        /// because UpdatePoolPrizeEntry returns early.
        /// </summary>
        public static readonly BindableProperty PoolPrizeProperty = BindableProperty.Create(
            nameof(PoolPrize), typeof(double?), typeof(PoolPrizeEntryView), defaultValue: default(double?),
            propertyChanged: HandlePoolPrizePropertyChanged);

        private static void HandlePoolPrizePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as PoolPrizeEntryView;
            control.UpdatePoolPrizeEntry((double?)oldValue);
        }

        /// <summary>
        /// prevCount is the property's old value. Animation needs both the flag and an old value.
        /// For example, 500 then 750 animates only if 500 was written earlier with the flag set. If
        /// the sequence is null then 750, prevCount is null and the text is set directly.
        /// </summary>
        private void UpdatePoolPrizeEntry(double? prevCount)
        {
            if (!PoolPrize.HasValue)
            {
                return;
            }

            // BalanceCountTo is not awaited. It runs for 1000 ms and writes each intermediate
            // string through the callback, using the same CanPrizePoolGrow and PoolStartTime that
            // the final formatting uses.
            if (_shouldAnimPoolPrize && prevCount.HasValue)
            {
                var targetPoolPrizeBalance = PoolPrize.Value;
                _poolPrize.Value.BalanceCountTo(prevCount.Value, targetPoolPrizeBalance, CanPrizePoolGrow,
                    PoolStartTime, (cur) => _poolPrize.Value.Text = cur, 1000,
                    easing: Easing.SinIn);

                // Starts a 300 ms fade from the money color to the highlight color. The fade back
                // is scheduled below.
                _poolPrize.Value.ColorTo((Color)Application.Current.Resources["FB_MONEY_TEXT"], (Color)Application.Current.Resources["ORANGE_F"], (cur) => _poolPrize.Value.TextColor = cur, 300);

                // The final formatted value is also written right away, independent of the count
                // animation's callback.
                _poolPrize.Value.Text = AbbreviatedCurrencyFormatter.FormatPrizePoolBalance(PoolPrize.Value, CanPrizePoolGrow, PoolStartTime);             


                // Waits 2000 ms on a background task, then fades the color back over 300 ms. This
                // holds the highlight for about two seconds after the fade-in finishes.
                Task.Run(async () =>
                {
                    await Task.Delay(2000);
                    await _poolPrize.Value.ColorTo((Color)Application.Current.Resources["ORANGE_F"], (Color)Application.Current.Resources["FB_MONEY_TEXT"], (cur) => _poolPrize.Value.TextColor = cur, 300);

                });
            }
            else
            {
                // Any running count animation is stopped first, so its callback cannot overwrite
                // the directly written text.
                _poolPrize.Value.CancelCountToAnimation();
                _poolPrize.Value.Text = AbbreviatedCurrencyFormatter.FormatPrizePoolBalance(PoolPrize.Value, CanPrizePoolGrow, PoolStartTime);
                // After the first direct write, later changes with a known old value take the
                // animated branch, until a new Pool clears the flag.
                _shouldAnimPoolPrize = true;
            }
        }

        public double? PoolPrize
        {
            get => (double?)GetValue(PoolPrizeProperty);
            set => SetValue(PoolPrizeProperty, value);
        }

        /// <summary>
        /// The entry fee is never animated. A null value leaves the label unchanged.
        /// </summary>
        public static readonly BindableProperty PoolEntryFeeProperty = BindableProperty.Create(
        nameof(PoolEntryFee), typeof(double?), typeof(PoolPrizeEntryView), defaultValue: default(double?),
        propertyChanged: HandlePoolEntryFeePropertyChanged);

        private static void HandlePoolEntryFeePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as PoolPrizeEntryView;
            control.UpdatePoolEntryFee();
        }

        /// <summary>
        /// Reading _poolEntryFee.Value the first time also creates the entry fee stack and puts the
        /// label into it.
        /// </summary>
        private void UpdatePoolEntryFee()
        {
            if (PoolEntryFee.HasValue)
            {
                _poolEntryFee.Value.Text = AbbreviatedCurrencyFormatter.FormatEntryFee(PoolEntryFee.Value);
            }
        }

        public double? PoolEntryFee
        {
            get => (double?)GetValue(PoolEntryFeeProperty);
            set => SetValue(PoolEntryFeeProperty, value);
        }

        /// <summary>
        /// Same scheme as PoolPrize, using EntriesCountTo and EntryFormatter, which also take
        /// MaxEntries into account.
        /// </summary>
        public static readonly BindableProperty PoolEntryProperty = BindableProperty.Create(
            nameof(PoolEntry), typeof(double?), typeof(PoolPrizeEntryView), defaultValue: default(double?),
            propertyChanged: HandlePoolEntryPropertyChanged);

        private static void HandlePoolEntryPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as PoolPrizeEntryView;
            control.UpdatePoolEntry((double?)oldValue);
        }

        /// <summary>
        /// Mirrors UpdatePoolPrizeEntry, but for the entry count in the right-hand column. Its flag
        /// is tracked separately, so prize and entry animations start independently.
        /// </summary>
        private void UpdatePoolEntry(double? prevCount)
        {
            if (!PoolEntry.HasValue)
            {
                return;
            }

            // The count animation passes MaxEntries so that each intermediate string is formatted
            // the same way as the final one.
            if (_shouldAnimPoolEntry && prevCount.HasValue)
            {
                var targetPoolEntryCount = PoolEntry.Value;
                _poolEntry.Value.EntriesCountTo(prevCount.Value, targetPoolEntryCount, MaxEntries,
                    (cur) => _poolEntry.Value.Text = cur, 1000, easing: Easing.SinIn);

                // The entry label's resting color is white, so the flash starts and ends at
                // Color.White rather than a resource color.
                _poolEntry.Value.ColorTo(Color.White, (Color)Application.Current.Resources["ORANGE_F"], (cur) => _poolEntry.Value.TextColor = cur, 300);

                _poolEntry.Value.Text = EntryFormatter.FormatEntryData(PoolEntry.Value, MaxEntries);

                // Restores white after a two second hold, like the prize label.
                Task.Run(async () =>
                {
                    await Task.Delay(2000);
                    await _poolEntry.Value.ColorTo((Color)Application.Current.Resources["ORANGE_F"], Color.White, (cur) => _poolEntry.Value.TextColor = cur, 300);
                    
                });

            }
            else
            {
                // Stops any count in progress before the direct write, so the final text wins.
                _poolEntry.Value.CancelCountToAnimation();
                _poolEntry.Value.Text = EntryFormatter.FormatEntryData(PoolEntry.Value, MaxEntries);
                _shouldAnimPoolEntry = true;
            }
        }

        public double? PoolEntry
        {
            get => (double?)GetValue(PoolEntryProperty);
            set => SetValue(PoolEntryProperty, value);
        }

        /// <summary>
        /// Changing MaxEntries only reformats the current entry count. It starts no animation and
        /// does not touch the animation flag.
        /// </summary>
        public static readonly BindableProperty MaxEntriesProperty = BindableProperty.Create(
            nameof(MaxEntries), typeof(long?), typeof(PoolPrizeEntryView), defaultValue: default(long?),
            propertyChanged: HandleMaxEntriesPropertyChanged);

        private static void HandleMaxEntriesPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as PoolPrizeEntryView;
            control.UpdateMaxEntries();
        }

        /// <summary>
        /// Without a PoolEntry there is nothing to format, so a MaxEntries set on its own is picked
        /// up when PoolEntry arrives.
        /// </summary>
        private void UpdateMaxEntries()
        {
            if (PoolEntry.HasValue)
            {
                _poolEntry.Value.Text = EntryFormatter.FormatEntryData(PoolEntry.Value, MaxEntries);
            }
        }

        public long? MaxEntries
        {
            get => (long?)GetValue(MaxEntriesProperty);
            set => SetValue(MaxEntriesProperty, value);
        }

        /// <summary>
        /// Text for the caption under the entry count. The first change creates that label in row
        /// 2, column 2.
        /// </summary>
        public static readonly BindableProperty MultiEntryTextProperty = BindableProperty.Create(
            nameof(MultiEntryText), typeof(string), typeof(PoolPrizeEntryView), defaultValue: default(string),
            propertyChanged: HandleMultiEntryTextPropertyChanged);

        private static void HandleMultiEntryTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as PoolPrizeEntryView;
            control.UpdateMultiEntryTextProperty();
        }

        /// <summary>
        /// The value is copied as is, so null or empty clears the caption.
        /// </summary>
        private void UpdateMultiEntryTextProperty()
        {
            _multiEntry.Value.Text = MultiEntryText;
        }

        public string MultiEntryText
        {
            get => (string)GetValue(MultiEntryTextProperty);
            set => SetValue(MultiEntryTextProperty, value);
        }

        /// <summary>
        /// Changing CanPrizePoolGrow reformats the current prize without animation. The same
        /// formatter call is used in UpdatePoolStartTimeProperty and UpdatePoolPrizeEntry.
        /// </summary>
        public static readonly BindableProperty CanPrizePoolGrowProperty = BindableProperty.Create(
            nameof(CanPrizePoolGrow), typeof(bool), typeof(PoolPrizeEntryView), defaultValue: null,
            propertyChanged: HandleCanPrizePoolGrowPropertyChanged);

        private static void HandleCanPrizePoolGrowPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as PoolPrizeEntryView;
            control.UpdateCanPrizePoolGrowProperty();
        }

        /// <summary>
        /// Skipped while PoolPrize is null. The flag is applied the next time a prize value is
        /// written.
        /// </summary>
        private void UpdateCanPrizePoolGrowProperty()
        {
            if (PoolPrize.HasValue)
            {
                _poolPrize.Value.Text = AbbreviatedCurrencyFormatter.FormatPrizePoolBalance(PoolPrize.Value, CanPrizePoolGrow, PoolStartTime);
            }
        }

        public bool CanPrizePoolGrow
        {
            get => (bool)GetValue(CanPrizePoolGrowProperty);
            set => SetValue(CanPrizePoolGrowProperty, value);
        }

        public static readonly BindableProperty PoolStartTimeProperty = BindableProperty.Create(
            nameof(PoolStartTime), typeof(DateTime?), typeof(PoolPrizeEntryView), defaultValue: default(DateTime?),
            propertyChanged: HandlePoolStartTimePropertyChanged);

        private static void HandlePoolStartTimePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as PoolPrizeEntryView;
            control.UpdatePoolStartTimeProperty();
        }

        /// <summary>
        /// Same behavior as UpdateCanPrizePoolGrowProperty, since both inputs feed
        /// FormatPrizePoolBalance.
        /// </summary>
        private void UpdatePoolStartTimeProperty()
        {
            if (PoolPrize.HasValue)
            {
                _poolPrize.Value.Text = AbbreviatedCurrencyFormatter.FormatPrizePoolBalance(PoolPrize.Value, CanPrizePoolGrow, PoolStartTime);
            }
        }

        public DateTime? PoolStartTime
        {
            get => (DateTime?)GetValue(PoolStartTimeProperty);
            set => SetValue(PoolStartTimeProperty, value);
        }

        /// <summary>
        /// Either token flag changing runs the same three-way choice.
        /// </summary>
        public static readonly BindableProperty CanEnterWithAtomicPoolTokenProperty = BindableProperty.Create(
            nameof(CanEnterWithAtomicPoolToken), typeof(bool), typeof(PoolPrizeEntryView), defaultValue: null,
            propertyChanged: HandleCanEnterWithAtomicPoolTokenPropertyChanged);

        private static void HandleCanEnterWithAtomicPoolTokenPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as PoolPrizeEntryView;
            control.UpdateCanEnterWithAtomicPoolToken();
        }

        /// <summary>
        /// The atomic pool token takes priority over general tokens. If both flags are true, the
        /// ticket icon is shown; if only the general flag is true, the token icon is shown; if
        /// neither is, the plain fee label is shown.
        /// </summary>
        private void UpdateCanEnterWithAtomicPoolToken()
        {
            if (CanEnterWithAtomicPoolToken)
            {
                AddTicketToEntryFee();
            }
            else if (CanEnterWithGeneralPoolsTokens)
            {
                AddTokenToEntryFee();
            }
            else
            {
                AddPoolEntryFeeToEntryFeeStack();
            }
        }

        public bool CanEnterWithAtomicPoolToken
        {
            get => (bool)GetValue(CanEnterWithAtomicPoolTokenProperty);
            set => SetValue(CanEnterWithAtomicPoolTokenProperty, value);
        }

        public static readonly BindableProperty CanEnterWithGeneralPoolsTokensProperty = BindableProperty.Create(
            nameof(CanEnterWithGeneralPoolsTokens), typeof(bool), typeof(PoolPrizeEntryView), defaultValue: null,
            propertyChanged: HandleCanEnterWithGeneralPoolsTokensPropertyChanged);

        private static void HandleCanEnterWithGeneralPoolsTokensPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as PoolPrizeEntryView;
            control.UpdateCanEnterWithGeneralPoolsTokens();
        }

        /// <summary>
        /// Identical to UpdateCanEnterWithAtomicPoolToken. Whichever flag changes, the stack is
        /// rebuilt from the current values of both.
        /// </summary>
        private void UpdateCanEnterWithGeneralPoolsTokens()
        {
            if (CanEnterWithAtomicPoolToken)
            {
                AddTicketToEntryFee();
            }
            else if (CanEnterWithGeneralPoolsTokens)
            {
                AddTokenToEntryFee();
            }
            else
            {
                AddPoolEntryFeeToEntryFeeStack();
            }
        }

        public bool CanEnterWithGeneralPoolsTokens
        {
            get => (bool)GetValue(CanEnterWithGeneralPoolsTokensProperty);
            set => SetValue(CanEnterWithGeneralPoolsTokensProperty, value);
        }

        /// <summary>
        /// Builds the fixed layout. No RowDefinitions are added: row 0 holds the full-width
        /// divider, row 1 the values, and row 2 the captions. The value labels are only wrapped in
        /// Lazy here, so nothing is added for them yet.
        /// </summary>
        public PoolPrizeEntryView()
        {
            Padding = new Thickness(8, 0, 16, 8);
            VerticalOptions = LayoutOptions.Start;
            ColumnSpacing = 0;

            // Star widths of 0.3, 0.4 and 0.3 give the middle entry fee column 40% of the width
            // and each outer column 30%.
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.3, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.4, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.3, GridUnitType.Star) });

            // A 1-pixel line with 8 units of vertical margin, spanning all three columns above the
            // values.
            var divider = new BoxView
            {
                Color = ArenaColors.Get(ColorName.Gray, ColorWeight.W800),
                Margin = new Thickness(0, 8),
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            SetColumnSpan(divider, 3);

            Children.Add(divider);

            // The prize label goes in row 1, column 0 (the default). NoWrap keeps a long
            // abbreviated amount on one line.
            _poolPrize = new Lazy<Label>(() =>
            {
                var label = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 14,
                    LineBreakMode = LineBreakMode.NoWrap,
                    TextColor = (Color)Application.Current.Resources["FB_MONEY_TEXT"]
                };
                SetRow(label, 1);

                Children.Add(label);
                return label;
            });

            var prizeLabel = new Label
            {
                FontSize = 10,
                VerticalOptions = LayoutOptions.Start,
                Text = "Prize Pool",
                TextColor = (Color)Application.Current.Resources["FB_SECONDARY_TEXT"]
            };
            SetRow(prizeLabel, 2);

            Children.Add(prizeLabel);

            // The horizontal stack in row 1, column 1 holds the fee label and, when a token flag
            // is set, a divider and an icon.
            _poolEntryFeeStack = new Lazy<StackLayout>(() =>
            {
                var stackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.CenterAndExpand
                };
                SetRow(stackLayout, 1);
                SetColumn(stackLayout, 1);

                Children.Add(stackLayout);
                return stackLayout;
            });

            // Creating this label adds it to the stack, so the first access to _poolEntryFee.Value
            // also forces creation of _poolEntryFeeStack.
            _poolEntryFee = new Lazy<Label>(() =>
            {
                var label = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    TextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"]
                };
                _poolEntryFeeStack.Value.Children.Add(label);
                return label;
            });

            var entryFeeLabel = new Label
            {
                FontSize = 10,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "Entry",
                TextColor = (Color)Application.Current.Resources["FB_SECONDARY_TEXT"],
                VerticalOptions = LayoutOptions.Start
            };
            SetRow(entryFeeLabel, 2);
            SetColumn(entryFeeLabel, 1);

            Children.Add(entryFeeLabel);

            // The entry count label is right-aligned in column 2, above the MultiEntryText
            // caption.
            _poolEntry = new Lazy<Label>(() =>
            {
                var label = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    LineBreakMode = LineBreakMode.NoWrap,
                    TextColor = Color.White
                };
                SetRow(label, 1);
                SetColumn(label, 2);

                Children.Add(label);
                return label;
            });

            // The caption sits under the entry count in row 2, column 2, right-aligned.
            _multiEntry = new Lazy<Label>(() =>
            {
                var label = new Label
                {
                    FontSize = 10,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    HorizontalTextAlignment = TextAlignment.End,
                    TextColor = (Color)Application.Current.Resources["FB_SECONDARY_TEXT"],
                    VerticalOptions = LayoutOptions.Start
                };
                SetRow(label, 2);
                SetColumn(label, 2);
                Children.Add(label);
                return label;
            });
        }

        /// <summary>
        /// Each value element is created on its first access and added to the grid or stack then.
        /// </summary>
        private Lazy<Label> _poolPrize;
        private Lazy<Label> _poolEntryFee;
        private Lazy<Label> _poolEntry;
        private Lazy<StackLayout> _poolEntryFeeStack;
        private Lazy<Label> _multiEntry;

        /// <summary>
        /// Both flags start false. The first value written to each label is therefore never
        /// animated.
        /// </summary>
        private bool _shouldAnimPoolPrize;
        private bool _shouldAnimPoolEntry;

        /// <summary>
        /// An 18-unit-tall, 1-unit-wide separator placed between the fee text and an icon. It is
        /// created fresh on each call because the stack is cleared before each rebuild.
        /// </summary>
        private void AddDividerEntryFeeStack()
        {
            var divider = new BoxView
            {
                BackgroundColor = ArenaColors.Get(ColorName.Gray, ColorWeight.W800),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 18,
                WidthRequest = 1
            };

            _poolEntryFeeStack.Value.Children.Add(divider);
        }

        /// <summary>
        /// Leaves the stack holding only the fee label. This is also the first step of both icon
        /// layouts.
        /// </summary>
        private void AddPoolEntryFeeToEntryFeeStack()
        {
            // The label is read before Clear on purpose. If this access creates it, its factory
            // adds it to the stack, and the Clear then removes it, so the Add below does not leave
            // it in the stack twice.
            var feeLabel = _poolEntryFee.Value;
            _poolEntryFeeStack.Value.Children.Clear();
            _poolEntryFeeStack.Value.Children.Add(feeLabel);
        }

        /// <summary>
        /// The resulting stack order is fee label, divider, ticket image. The first Clear is
        /// repeated inside AddPoolEntryFeeToEntryFeeStack, so the outcome does not depend on it.
        /// </summary>
        private void AddTicketToEntryFee()
        {
            _poolEntryFeeStack.Value.Children.Clear();

            var ticket = new Image { Aspect = Aspect.AspectFit, HeightRequest = 14 };
            ticket.Source = ImageUtility.ImageFromLocalResource("ticket.png", ImageDirectory.Misc);

            AddPoolEntryFeeToEntryFeeStack();
            AddDividerEntryFeeStack();
            _poolEntryFeeStack.Value.Children.Add(ticket);
        }

        /// <summary>
        /// Same layout as AddTicketToEntryFee, with the credit image in place of the ticket.
        /// </summary>
        private void AddTokenToEntryFee()
        {
            _poolEntryFeeStack.Value.Children.Clear();

            var token = new Image { Aspect = Aspect.AspectFit, HeightRequest = 14 };
            token.Source = ImageUtility.ImageFromLocalResource("credit.png", ImageDirectory.Misc);

            AddPoolEntryFeeToEntryFeeStack();

            AddDividerEntryFeeStack();
            _poolEntryFeeStack.Value.Children.Add(token);
        }
    }
}
