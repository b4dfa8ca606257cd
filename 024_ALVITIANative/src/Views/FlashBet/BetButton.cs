/*
 * A tappable odds button for one betting selection. It shows the selection name on top and, below
 * it, either the odds or the amount to pay. Bindable properties drive everything: each change
 * handler either rewrites the bottom label directly or calls UpdateButtonDisplay.
 * UpdateButtonDisplay picks the text, the colours and whether taps are accepted from the selected
 * flag and the suspended, closed and hidden flags. IsStateOddsChanged is shared state that, while
 * the button is selected, makes the odds win over the pay amount; deselecting clears it. Selecting
 * also registers the button with the enclosing CardFront's PlaceBetButton.
 */
using System;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.FlashBet
{
	public class BetButton : TapGrid
	{
		public BetButton()
		{
			// There is a single 60-unit row. Both labels and the flash box sit in it, and the
			// labels are separated only by their vertical translations of 16 and 32.
			RowDefinitions.Add(new RowDefinition { Height = 60 });

			HorizontalOptions = LayoutOptions.Center;

			_topLabel = new Label
			{
				Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.XSmall, false, true),
				TextColor = Color.White,
				HorizontalTextAlignment = TextAlignment.Center,
				TranslationY = 16,
				Margin = new Thickness(4, 0),
			};

			_bottomLabel = new Label
			{
				Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.XSmall, false, true),
				TextColor = ArenaColors.Get(ColorName.Green, 400),
				HorizontalTextAlignment = TextAlignment.Center,
				TranslationY = 32,
				Margin = new Thickness(4, 0),
			};

			// Grey overlay that is faded in and out to flag an odds change. It stays hidden and
			// transparent until UpdateDisplayOdds runs its animation.
			_oddChangeBox = new BoxView
			{
				Color = Color.FromHex("#818181"),
				IsVisible = false,
				Opacity = 0,
			};

			// Added first so that it lies beneath both labels in the drawing order.
			Children.Add(_oddChangeBox);
			Children.Add(_topLabel);
			Children.Add(_bottomLabel);

			// All properties still hold their defaults here, so this takes the unselected, enabled
			// branch: tapping on, dark grey background, white top text and green bottom text.
			UpdateButtonDisplay();

			// Binds the inherited IsSelected to a property named IsButtonSelected on the binding
			// context, not to this control's own IsButtonSelected.
			SetBinding(IsSelectedProperty, new Binding(nameof(IsButtonSelected)));
		}

		/// <summary>
		/// Two-way, so a selection made on the button can flow back to the bound source.
		/// </summary>
		public static readonly BindableProperty IsButtonSelectedProperty = BindableProperty.Create(
			nameof(IsButtonSelected),
			typeof(bool),
			typeof(BetButton),
			null,
			BindingMode.TwoWay,
			null,
			HandleIsButtonSelectedPropertyChanged);

		private static void HandleIsButtonSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		=> (bindable as BetButton).UpdateIsButtonSelected();

		/// <summary>
		/// Clearing IsStateOddsChanged before redrawing means a later reselection starts by showing
		/// the pay amount again. The flag's own handler does nothing here because the button is
		/// already unselected.
		/// </summary>
		void UpdateIsButtonSelected()
		{
			if (!IsButtonSelected)
				IsStateOddsChanged = false;

			UpdateButtonDisplay();

			if (IsButtonSelected)
			{
				// Walks up the visual tree. When there is no CardFront ancestor, the selection is
				// simply not registered anywhere.
				var cardFront = VisualTreeHelper.GetParent<CardFront>(this);
				if (cardFront != null)
					cardFront.PlaceBetButton.SelectedBetButton = this;
			}
		}

		public bool IsButtonSelected
		{
			get => (bool)GetValue(IsButtonSelectedProperty);
			set => SetValue(IsButtonSelectedProperty, value);
		}

		public static readonly BindableProperty DisplayOddsProperty = BindableProperty.Create(
			nameof(DisplayOdds),
			typeof(string),
			typeof(BetButton),
			null,
			BindingMode.OneWay,
			null,
			HandleDisplayOddsPropertyChanged);

		private static void HandleDisplayOddsPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		=> (bindable as BetButton).UpdateDisplayOdds(oldValue);

		public string DisplayOdds
		{
			get => (string)GetValue(DisplayOddsProperty);
			set => SetValue(DisplayOddsProperty, value);
		}

		/// <summary>
		/// Order matters here. Setting the flag first, while selected, makes
		/// UpdateIsStateOddsChanged put the new odds in bold straight away, before the animation
		/// below reaches its own text swap.
		/// </summary>
		void UpdateDisplayOdds(object oldValue)
		{
			if (IsButtonSelected)
				IsStateOddsChanged = true;

			// A null old value means this is the first assignment, which just sets the text with
			// no flash. Later changes run a 1.5-second sequence: a 750 ms fade-in, a text swap to
			// bold, then a 750 ms fade-out.
			if (oldValue != null)
			{
				// The animation runs on the UI thread and is not awaited, so this method returns
				// before the text swap happens.
				Device.BeginInvokeOnMainThread(async () =>
				{
					try
					{
						_oddChangeBox.IsVisible = true;
						await _oddChangeBox.FadeTo(1, 750, Easing.CubicIn);

						_bottomLabel.Text = DisplayOdds;
						_bottomLabel.FontAttributes = FontAttributes.Bold;

						await _oddChangeBox.FadeTo(0, 750, Easing.CubicOut);
						_oddChangeBox.IsVisible = false;
					}
					catch
					{
						// If the animation throws, the new odds are still shown and the overlay is
						// hidden, so the button stays readable.
						_bottomLabel.Text = DisplayOdds;
						_oddChangeBox.IsVisible = false;
					}
				});

				return;
			}

			_bottomLabel.Text = DisplayOdds;
		}

		public static readonly BindableProperty SelectionNameProperty = BindableProperty.Create(
			nameof(SelectionName),
			typeof(string),
			typeof(BetButton),
			null,
			BindingMode.OneWay,
			null,
			HandleSelectionNamePropertyChanged);

		private static void HandleSelectionNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		=> (bindable as BetButton).UpdateSelectionName();

		public string SelectionName
		{
			get => (string)GetValue(SelectionNameProperty);
			set => SetValue(SelectionNameProperty, value);
		}

		void UpdateSelectionName() => _topLabel.Text = SelectionName;

		public static readonly BindableProperty ToPayAmountProperty = BindableProperty.Create(
			nameof(ToPayAmount),
			typeof(string),
			typeof(BetButton),
			null,
			BindingMode.OneWay,
			null,
			HandleToPayAmountPropertyChanged);

		private static void HandleToPayAmountPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		=> (bindable as BetButton).UpdateToPayAmount();

		public string ToPayAmount
		{
			get => (string)GetValue(ToPayAmountProperty);
			set => SetValue(ToPayAmountProperty, value);
		}

		/// <summary>
		/// A null pay amount is ignored. For example, when selected with unchanged odds, a
		/// ToPayAmount of "12.50" shows "12.50" in regular weight; if the odds had changed, the
		/// label keeps showing the odds instead.
		/// </summary>
		void UpdateToPayAmount()
		{
			if (ToPayAmount == null)
				return;

			if (!IsStateOddsChanged && IsButtonSelected)
			{
				_bottomLabel.Text = ToPayAmount;
				_bottomLabel.FontAttributes = FontAttributes.None;
			}

			// Fallback so the bottom label is not left empty when the odds are known.
			if (_bottomLabel.Text == null)
			{
				_bottomLabel.Text = DisplayOdds;
				_bottomLabel.FontAttributes = FontAttributes.Bold;
			}
		}

		public static readonly BindableProperty IsStateOddsChangedProperty = BindableProperty.Create(
			nameof(IsStateOddsChanged),
			typeof(bool),
			typeof(BetButton),
			null,
			BindingMode.TwoWay,
			null,
			HandleIsStateOddsChangedPropertyChanged);

		private static void HandleIsStateOddsChangedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		=> (bindable as BetButton).UpdateIsStateOddsChanged();

		public bool IsStateOddsChanged
		{
			get => (bool)GetValue(IsStateOddsChangedProperty);
			set => SetValue(IsStateOddsChangedProperty, value);
		}

		/// <summary>
		/// Only selected buttons react, since unselected ones show the odds through
		/// UpdateButtonDisplay. With the flag set, or with no pay amount yet, the odds are shown in
		/// bold; otherwise the pay amount is shown in regular weight.
		/// </summary>
		void UpdateIsStateOddsChanged()
		{
			if (!IsButtonSelected)
				return;
			
			if (IsStateOddsChanged || ToPayAmount == null)
			{
				_bottomLabel.Text = DisplayOdds;
				_bottomLabel.FontAttributes = FontAttributes.Bold;
			}
			else
			{
				_bottomLabel.Text = ToPayAmount;
				_bottomLabel.FontAttributes = FontAttributes.None;
			}
		}

		public static readonly BindableProperty IsHiddenProperty = BindableProperty.Create(
			nameof(IsHidden),
			typeof(bool),
			typeof(BetButton),
			null,
			BindingMode.OneWay,
			null,
			HandleIsHiddenPropertyChanged);

		private static void HandleIsHiddenPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		=> (bindable as BetButton).UpdateButtonDisplay();

		public bool IsHidden
		{
			get => (bool)GetValue(IsHiddenProperty);
			set => SetValue(IsHiddenProperty, value);
		}

		public static readonly BindableProperty IsSuspendedProperty = BindableProperty.Create(
			nameof(IsSuspended),
			typeof(bool),
			typeof(BetButton),
			null,
			BindingMode.OneWay,
			null,
			HandleIsSuspendedPropertyChanged);

		private static void HandleIsSuspendedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		=> (bindable as BetButton).UpdateButtonDisplay();

		public bool IsSuspended
		{
			get => (bool)GetValue(IsSuspendedProperty);
			set => SetValue(IsSuspendedProperty, value);
		}
		
		public static readonly BindableProperty IsClosedProperty = BindableProperty.Create(
			nameof(IsClosed),
			typeof(bool),
			typeof(BetButton),
			null,
			BindingMode.OneWay,
			null,
			HandleIsClosedPropertyChanged);

		private static void HandleIsClosedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		=> (bindable as BetButton).UpdateButtonDisplay();

		public bool IsClosed
		{
			get => (bool)GetValue(IsClosedProperty);
			set => SetValue(IsClosedProperty, value);
		}

		void UpdateButtonDisplay()
		{
			// Any one of the three flags disables tapping and greys the button. The selected case
			// uses a darker grey background with near-black text, so the chosen selection stays
			// distinguishable.
			if (IsSuspended || IsClosed || IsHidden)
			{
				if (IsButtonSelected)
				{
					// Same text rule as UpdateToPayAmount: show the pay amount unless the odds
					// changed, then fall back to the odds if the label ended up null.
					if (!IsStateOddsChanged)
					{
						_bottomLabel.Text = ToPayAmount;
						_bottomLabel.FontAttributes = FontAttributes.None;
					}

					if (_bottomLabel.Text == null)
					{
						_bottomLabel.Text = DisplayOdds;
						_bottomLabel.FontAttributes = FontAttributes.Bold;
					}

					BackgroundColor = Color.FromHex("#595959");
					_topLabel.TextColor = Color.FromHex("#171717");
					_bottomLabel.TextColor = Color.FromHex("#171717");
				}
				else
				{
					_bottomLabel.Text = DisplayOdds;
					_bottomLabel.FontAttributes = FontAttributes.Bold;
					BackgroundColor = ArenaColors.Get(ColorName.Grey, 800);
					_topLabel.TextColor = ArenaColors.Get(ColorName.Grey, 600);
					_bottomLabel.TextColor = ArenaColors.Get(ColorName.Grey, 600);
				}

				IsTapAreaEnabled = false;
			}
			else
			{
				// Otherwise tapping is enabled. Selected buttons are white with dark text;
				// unselected ones are dark with a white name and green odds.
				IsTapAreaEnabled = true;
				
				if (IsButtonSelected)
				{
					if (!IsStateOddsChanged)
					{
						_bottomLabel.Text = ToPayAmount;
						_bottomLabel.FontAttributes = FontAttributes.None;
					}

					if (_bottomLabel.Text == null)
					{
						_bottomLabel.Text = DisplayOdds;
						_bottomLabel.FontAttributes = FontAttributes.Bold;
					}

					BackgroundColor = Color.White;
					_topLabel.TextColor = ArenaColors.Get(ColorName.Grey, 800);
					_bottomLabel.TextColor = ArenaColors.Get(ColorName.Grey, 800);
				}
				else
				{
					// Unselected buttons show the odds in bold, replacing any pay amount shown
					// earlier.
					_bottomLabel.Text = DisplayOdds;
					_bottomLabel.FontAttributes = FontAttributes.Bold;
					BackgroundColor = ArenaColors.Get(ColorName.Grey, 800);
					_topLabel.TextColor = Color.White;
					_bottomLabel.TextColor = ArenaColors.Get(ColorName.Green, 400);
				}
			}
		}



		private void SetAutomationIdsForTesting()
		{
			AutomationId = $"button-bet_button-bet_button-{_automationIdCount}";
			_topLabel.AutomationId = $"label-bet_button-top_label-{_automationIdCount}";
			_bottomLabel.AutomationId = $"label-bet_button-bottom_label-{_automationIdCount}";
			_automationIdCount++;
		}

		private static int _automationIdCount = 1;
		private Label _topLabel;
		private Label _bottomLabel;
		private BoxView _oddChangeBox;
	}
}
