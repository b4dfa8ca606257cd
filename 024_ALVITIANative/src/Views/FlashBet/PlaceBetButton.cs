/*
 * Keeps the place-bet button in step with its bindable inputs: offer availability, the wager text,
 * an optional free-bet name, the command to run and the selected BetButton. A change to any of
 * these re-runs UpdateDisabledState, UpdateButtonStyle or both. These choose between a disabled
 * state, an "Accept New Odds" attention state whose command clears the odds-changed flag, and a
 * primary state that runs PlaceBetCommand. While a BetButton is selected, the button listens to
 * that BetButton's property events to follow odds changes and hiding. It drops those listeners as
 * soon as that BetButton's IsButtonSelected starts to change. On each new binding context it looks
 * up the selected BetButton under its enclosing CardFront.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Accessibility;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using PropertyChangingEventArgs = Xamarin.Forms.PropertyChangingEventArgs;

namespace ALVITIA.Native.Views.FlashBet
{
	public class PlaceBetButton : Arena.Button
	{
		/// <summary>
		/// A static counter shared by all instances, so each instance that sets its AutomationId
		/// gets a distinct numeric suffix.
		/// </summary>
		static int _automationIdCount = 1;

		public static readonly BindableProperty FreeBetAppliedNameProperty =
			BindableProperty.Create(
				nameof(FreeBetAppliedName),
				typeof(string),
				typeof(PlaceBetButton),
				defaultValue: null,
				defaultBindingMode: BindingMode.OneWay,
				propertyChanged: HandleFreeBetAppliedNamePropertyChanged);

		public static readonly BindableProperty IsOfferAvailableProperty =
			BindableProperty.Create(
				nameof(IsOfferAvailable),
				typeof(bool),
				typeof(PlaceBetButton),
				defaultValue: null,
				defaultBindingMode: BindingMode.OneWay,
				propertyChanged: HandleIsOfferAvailablePropertyChanged);

		public static readonly BindableProperty InputTextProperty =
			BindableProperty.Create(
				nameof(InputText),
				typeof(string),
				typeof(PlaceBetButton),
				defaultValue: null,
				defaultBindingMode: BindingMode.OneWay,
				propertyChanged: HandleInputTextPropertyChanged);

		public static readonly BindableProperty SelectedBetButtonProperty =
			BindableProperty.Create(
				nameof(SelectedBetButton),
				typeof(BetButton),
				typeof(PlaceBetButton),
				defaultValue: null,
				defaultBindingMode: BindingMode.OneWay,
				propertyChanged: HandleSelectedBetButtonPropertyChanged);

		public static readonly BindableProperty PlaceBetCommandProperty =
			BindableProperty.Create(
				nameof(PlaceBetCommand),
				typeof(Command),
				typeof(PlaceBetButton),
				defaultValue: null,
				defaultBindingMode: BindingMode.OneWay,
				propertyChanged: HandlePlaceBetCommandPropertyChanged);

		public bool IsOfferAvailable
		{
			get => (bool)GetValue(IsOfferAvailableProperty);
			set => SetValue(IsOfferAvailableProperty, value);
		}

		public string FreeBetAppliedName
		{
			get => (string)GetValue(FreeBetAppliedNameProperty);
			set => SetValue(FreeBetAppliedNameProperty, value);
		}

		public string InputText
		{
			get => (string)GetValue(InputTextProperty);
			set => SetValue(InputTextProperty, value);
		}

		public BetButton SelectedBetButton
		{
			get => (BetButton)GetValue(SelectedBetButtonProperty);
			set => SetValue(SelectedBetButtonProperty, value);
		}

		public Command PlaceBetCommand
		{
			get => (Command)GetValue(PlaceBetCommandProperty);
			set => SetValue(PlaceBetCommandProperty, value);
		}

		/// <summary>
		/// With InputText still null at this point, the button starts out disabled.
		/// </summary>
		public PlaceBetButton()
		{
			UpdateDisabledState();
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// The previous selection is remembered so that it can be compared with the one found
			// below.
			var previousSelectedBetButton = SelectedBetButton;

			if (SelectedBetButton != null)
			{
				// The handlers are removed first so that re-adding them later cannot subscribe the
				// same BetButton twice.
				SelectedBetButton.PropertyChanging -= SelectedBetButton_PropertyChanging;
				SelectedBetButton.PropertyChanged -= SelectedBetButton_PropertyChanged;
			}

			// This takes the first selected BetButton under the enclosing CardFront, or null if
			// none is selected; the selection stays unchanged when there is no CardFront.
			var cardFront = VisualTreeHelper.GetParent<CardFront>(this);

			if (cardFront != null)
			{
				var selectedButtonFromParent = VisualTreeHelper.GetChildren<BetButton>(cardFront).FirstOrDefault(betButton => betButton.IsButtonSelected);

				SelectedBetButton = selectedButtonFromParent;
			}

			// A selection that stays (the same button, or no CardFront) is not set again, so its
			// property-changed handler does not run: it is run here to add back the handlers
			// removed above.
			if (SelectedBetButton != null && SelectedBetButton == previousSelectedBetButton)
			{
				UpdateSelectedBetButton();
			}
		}

		private static void HandleIsOfferAvailablePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PlaceBetButton).UpdateDisabledState();
		}

		private static void HandleFreeBetAppliedNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PlaceBetButton).UpdateButtonStyle((bindable as PlaceBetButton).SelectedBetButton);
		}

		private static void HandleInputTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PlaceBetButton).UpdateDisabledState();
		}

		private static void HandleSelectedBetButtonPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PlaceBetButton).UpdateSelectedBetButton();
		}

		private static void HandlePlaceBetCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PlaceBetButton).UpdatePlaceBetCommand();
		}

		/// <summary>
		/// The checks run in order and any failure disables the button. With the offer available
		/// and a visible BetButton selected, "0.05" stays disabled while "0.1" or more enables it,
		/// parsed in the current culture.
		/// </summary>
		private void UpdateDisabledState()
		{
			if (!IsOfferAvailable || SelectedBetButton?.IsHidden == true)
			{
				IsDisabled = true;
			}
			else if (string.IsNullOrEmpty(InputText) || !decimal.TryParse(InputText, out decimal amount) || amount < 0.1m)
			{
				IsDisabled = true;
			}
			else if (SelectedBetButton == null)
			{
				IsDisabled = true;
			}
			else
			{
				IsDisabled = false;
			}
		}

		private void UpdateButtonStyle(BetButton betButton)
		{
			// The attention command is rebuilt for each call and captures this BetButton. Clearing
			// the flag raises PropertyChanged, which calls this method again and switches back to
			// the primary state.
			if(betButton?.IsStateOddsChanged == true)
			{
				ButtonStyle = ButtonStyleEnum.Attention;
				Text = "Accept New Odds";
				Command = new Command(() =>
				{
					betButton.IsStateOddsChanged = false;
				});
			}
			else
			{
				ButtonStyle = ButtonStyleEnum.Primary;
				// For example, a FreeBetAppliedName of "Boost" gives "Place Boost", while null or
				// empty gives "Place Bet".
				Text = string.IsNullOrEmpty(FreeBetAppliedName) ? "Place Bet" : "Place " + FreeBetAppliedName;
				Command = PlaceBetCommand;
			}
		}

		/// <summary>
		/// Both branches refresh the disabled state and the style, but event handlers are attached
		/// only to a non-null selection. This runs from the property-changed callback and from
		/// OnBindingContextChanged.
		/// </summary>
		private void UpdateSelectedBetButton()
		{
			if (SelectedBetButton == null)
			{
				UpdateDisabledState();
				UpdateButtonStyle(null);
			}
			else
			{
				UpdateDisabledState();
				UpdateButtonStyle(SelectedBetButton);

				SelectedBetButton.PropertyChanged += SelectedBetButton_PropertyChanged;
				SelectedBetButton.PropertyChanging += SelectedBetButton_PropertyChanging;
			}
		}

		private void SelectedBetButton_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var selectedBetButton = sender as BetButton;

			// nameof is resolved when compiling, so these comparisons only need the property name
			// and do not depend on sender being a BetButton.
			if (e.PropertyName == nameof(selectedBetButton.IsStateOddsChanged))
			{
				UpdateButtonStyle(selectedBetButton);
			}
			else if(e.PropertyName == nameof(selectedBetButton.IsHidden))
			{
				UpdateDisabledState();
			}
		}

		private void SelectedBetButton_PropertyChanging(object sender, PropertyChangingEventArgs e)
		{
			var previousSelectedBetButton = sender as BetButton;

			// This reacts just before IsButtonSelected changes, while the sender still reports its
			// old state.
			if (e.PropertyName == nameof(previousSelectedBetButton.IsButtonSelected))
			{
				// If the SelectedBetButton is being unselected (for any reason), then we'll want to unbind from it so we won't be subscribed to the following property changes.
				if (previousSelectedBetButton == SelectedBetButton)
				{
					// Setting null goes through the property-changed callback, which refreshes to
					// the disabled, no-selection style. A sender that is no longer the current
					// selection only loses its handlers.
					SelectedBetButton = null;
				}

				// The sender's handlers are removed whether or not it was the current selection.
				previousSelectedBetButton.PropertyChanging -= SelectedBetButton_PropertyChanging;
				previousSelectedBetButton.PropertyChanged -= SelectedBetButton_PropertyChanged;
			}
		}

		private void UpdatePlaceBetCommand()
		{
			if(PlaceBetCommand == null)
			{
				return;
			}

			// The command is swapped only in the primary state, so a pending "Accept New Odds"
			// command is not overwritten.
			if(ButtonStyle == ButtonStyleEnum.Primary)
			{
				Command = PlaceBetCommand;
			}
		}

		private void SetAutomationIdsForTesting()
		{
			AutomationId = $"button-place_bet_button-place_bet_button{_automationIdCount}";
			_automationIdCount++;
		}
	}
}
