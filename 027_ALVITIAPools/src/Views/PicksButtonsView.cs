/*
 * Builds a two-row bar with a picks-made label, a submit button and up to four optional buttons,
 * and lays them out again when the properties that control them change. Every control is created
 * lazily and then reused. Each property-changed callback forwards to an instance method that
 * either copies a value onto one control or rebuilds the whole layout. Changes to the submit text,
 * command or disabled flag refresh the submit button and then call UpdateButtons, as do changes to
 * the four show flags, so the grid stays empty until one of those properties changes. The number
 * of visible option buttons picks one of four arrangements of label, buttons and submit button.
 */
using System;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;
using Button = ALVITIA.Native.Arena.Button;

namespace ALVITIA.Pools.Views
{
	// View for buttons submit, multi-enter, quick picks, clear, import, count of picks made
	public class PicksButtonsView : Grid
	{
		/// <summary>
		/// Shows the PicksMade text. It is created on first access and kept for the view's
		/// lifetime, like every control held here.
		/// </summary>
		private Lazy<Label> _picksMade;
		/// <summary>
		/// Wrapper around _buttonsGrid; this, not the inner grid, is the element placed in this
		/// view's own rows.
		/// </summary>
		private Lazy<StackLayout> _buttonsStack;
		/// <summary>
		/// Inner grid that holds the enabled option buttons, one per column starting at 0, in a
		/// fixed order.
		/// </summary>
		private Lazy<Grid> _buttonsGrid;
		private Lazy<Button> _multiEntryBtn;
		private Lazy<Button> _quickPicksBtn;
		private Lazy<Button> _clearBtn;
		private Lazy<Button> _importBtn;
		/// <summary>
		/// Placed in row 1, beside the label or under it depending on how many option buttons are
		/// visible.
		/// </summary>
		private Lazy<Button> _submitPicksBtn;

		public PicksButtonsView()
		{
			HorizontalOptions = LayoutOptions.FillAndExpand;
			VerticalOptions = LayoutOptions.Center;
			RowSpacing = 2;

			// Only rows are defined; UpdateButtons positions children by row, column index and
			// span without adding column definitions.
			RowDefinitions.Add(new RowDefinition { Height = 40 });
			RowDefinitions.Add(new RowDefinition { Height = 40 });

			_picksMade = new Lazy<Label>(() =>
			{
				return new Label
				{
					FontAttributes = FontAttributes.Bold,
					FontSize = 14,
					HorizontalTextAlignment = TextAlignment.Center,
					LineBreakMode = LineBreakMode.NoWrap,
					VerticalTextAlignment = TextAlignment.Center
				};
			});
			_buttonsStack = new Lazy<StackLayout>(() =>
			{
				var toReturn = new StackLayout
				{
					HorizontalOptions = LayoutOptions.FillAndExpand
				};
				return toReturn;
			});
			_buttonsGrid = new Lazy<Grid>(() =>
			{
				var toReturn = new Grid
				{
					HorizontalOptions = LayoutOptions.FillAndExpand,
					VerticalOptions = LayoutOptions.Center,
					ColumnSpacing = 8
				};
				return toReturn;
			});
			_multiEntryBtn = new Lazy<Button>(() =>
			{
				return new Button
				{
					ButtonWidth = ButtonWidthEnum.Small,
					Text = "Multi-Enter",
					ButtonStyle = ButtonStyleEnum.InverseBoldTextBordered,
					ButtonSize = ButtonSizeEnum.SmallText
				};
			});
			_quickPicksBtn = new Lazy<Button>(() =>
			{
				return new Button
				{
					ButtonWidth = ButtonWidthEnum.Small,
					Text = "Quick Picks",
					ButtonStyle = ButtonStyleEnum.InverseBoldTextBordered,
					ButtonSize = ButtonSizeEnum.SmallText
				};
			});
			_clearBtn = new Lazy<Button>(() =>
			{
				return new Button
				{
					ButtonWidth = ButtonWidthEnum.Small,
					Text = "Clear",
					ButtonStyle = ButtonStyleEnum.InverseBoldTextBordered,
					ButtonSize = ButtonSizeEnum.SmallText
				};
			});
			_importBtn = new Lazy<Button>(() =>
			{
				return new Button
				{
					ButtonWidth = ButtonWidthEnum.Small,
					Text = "Import",
					ButtonStyle = ButtonStyleEnum.InverseBoldTextBordered,
					ButtonSize = ButtonSizeEnum.SmallText
				};
			});

			// Has no text here; its text, command and disabled state come from SubmitText,
			// SubmitTapped and SubmitDisabled through UpdateSubmitButton.
			_submitPicksBtn = new Lazy<Button>(() =>
			{
				return new Button
				{
					ButtonWidth = ButtonWidthEnum.Small,
					ButtonStyle = ButtonStyleEnum.Bold,
					ButtonSize = ButtonSizeEnum.SmallText
				};
			});
		}

		/// <summary>
		/// A change to this only updates the label text and never rebuilds the layout.
		/// </summary>
		public static readonly BindableProperty PicksMadeProperty =
			BindableProperty.Create(nameof(PicksMade), typeof(string), typeof(PicksButtonsView),
				propertyChanged: HandlePicksMadePropertyChanged);

		private static void HandlePicksMadePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PicksButtonsView)?.UpdatePicksMadePropertyProperty();
		}

		/// <summary>
		/// Copies the bound text onto the label, creating the label first if nothing has accessed
		/// it yet.
		/// </summary>
		private void UpdatePicksMadePropertyProperty()
		{
			_picksMade.Value.Text = PicksMade;
		}

		public string PicksMade
		{
			get => (string)GetValue(PicksMadeProperty);
			set => SetValue(PicksMadeProperty, value);
		}

		/// <summary>
		/// Shares UpdateSubmitButton with SubmitText and SubmitDisabled, so a change to any of the
		/// three reapplies all three and lays out the view again.
		/// </summary>
		public static readonly BindableProperty SubmitTappedProperty =
			BindableProperty.Create(nameof(SubmitTapped), typeof(Command), typeof(PicksButtonsView),
				propertyChanged: HandleSubmitTappedPropertyChanged);

		private static void HandleSubmitTappedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PicksButtonsView)?.UpdateSubmitButton();
		}

		public Command SubmitTapped
		{
			get => (Command)GetValue(SubmitTappedProperty);
			set => SetValue(SubmitTappedProperty, value);
		}

		public static readonly BindableProperty MultiEntryCommandProperty =
			BindableProperty.Create(nameof(MultiEntryCommand), typeof(Command), typeof(PicksButtonsView),
				propertyChanged: HandleMultiEntryCommandPropertyChanged);

		private static void HandleMultiEntryCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PicksButtonsView)?.UpdateMultiEntryCommand();
		}

		/// <summary>
		/// Only swaps the command; whether the button is shown still depends on MultiEntry alone.
		/// </summary>
		private void UpdateMultiEntryCommand()
		{
			_multiEntryBtn.Value.Command = MultiEntryCommand;
		}

		public Command MultiEntryCommand
		{
			get => (Command)GetValue(MultiEntryCommandProperty);
			set => SetValue(MultiEntryCommandProperty, value);
		}

		public static readonly BindableProperty QuickPicksCommandProperty =
			BindableProperty.Create(nameof(QuickPicksCommand), typeof(Command), typeof(PicksButtonsView),
				propertyChanged: HandleQuickPicksCommandPropertyChanged);

		private static void HandleQuickPicksCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PicksButtonsView)?.UpdateQuickPicksCommand();
		}

		private void UpdateQuickPicksCommand()
		{
			_quickPicksBtn.Value.Command = QuickPicksCommand;
		}

		public Command QuickPicksCommand
		{
			get => (Command)GetValue(QuickPicksCommandProperty);
			set => SetValue(QuickPicksCommandProperty, value);
		}

		public static readonly BindableProperty ClearCommandProperty =
			BindableProperty.Create(nameof(ClearCommand), typeof(Command), typeof(PicksButtonsView),
				propertyChanged: HandleClearCommandPropertyChanged);

		private static void HandleClearCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PicksButtonsView)?.UpdateClearCommand();
		}

		private void UpdateClearCommand()
		{
			_clearBtn.Value.Command = ClearCommand;
		}

		public Command ClearCommand
		{
			get => (Command)GetValue(ClearCommandProperty);
			set => SetValue(ClearCommandProperty, value);
		}

		public static readonly BindableProperty ImportCommandProperty =
			BindableProperty.Create(nameof(ImportCommand), typeof(Command), typeof(PicksButtonsView),
				propertyChanged: HandleImportCommandPropertyChanged);

		private static void HandleImportCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PicksButtonsView)?.UpdateImportCommand();
		}

		private void UpdateImportCommand()
		{
			_importBtn.Value.Command = ImportCommand;
		}

		public Command ImportCommand
		{
			get => (Command)GetValue(ImportCommandProperty);
			set => SetValue(ImportCommandProperty, value);
		}

		public static readonly BindableProperty SubmitTextProperty =
			BindableProperty.Create(nameof(SubmitText), typeof(string), typeof(PicksButtonsView),
				propertyChanged: HandleSubmitTextPropertyChanged);

		private static void HandleSubmitTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PicksButtonsView)?.UpdateSubmitButton();
		}

		public string SubmitText
		{
			get => (string)GetValue(SubmitTextProperty);
			set => SetValue(SubmitTextProperty, value);
		}

		public static readonly BindableProperty SubmitDisabledProperty =
			BindableProperty.Create(nameof(SubmitDisabled), typeof(bool), typeof(PicksButtonsView),
				propertyChanged: HandleSubmitDisabledPropertyChanged);

		private static void HandleSubmitDisabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PicksButtonsView)?.UpdateSubmitButton();
		}

		public bool SubmitDisabled
		{
			get => (bool)GetValue(SubmitDisabledProperty);
			set => SetValue(SubmitDisabledProperty, value);
		}

		/// <summary>
		/// MultiEntry, QuickPick, Clear and Import decide which option buttons appear, and each
		/// change rebuilds the whole layout.
		/// </summary>
		public static readonly BindableProperty MultiEntryProperty =
			BindableProperty.Create(nameof(MultiEntry), typeof(bool), typeof(PicksButtonsView),
				propertyChanged: HandleMultiEntryPropertyChanged);

		private static void HandleMultiEntryPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PicksButtonsView)?.UpdateButtons();
		}

		public bool MultiEntry
		{
			get => (bool)GetValue(MultiEntryProperty);
			set => SetValue(MultiEntryProperty, value);
		}

		public static readonly BindableProperty QuickPickProperty =
			BindableProperty.Create(nameof(QuickPick), typeof(bool), typeof(PicksButtonsView),
				propertyChanged: HandleQuickPickPropertyChanged);

		private static void HandleQuickPickPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PicksButtonsView)?.UpdateButtons();
		}

		public bool QuickPick
		{
			get => (bool)GetValue(QuickPickProperty);
			set => SetValue(QuickPickProperty, value);
		}

		public static readonly BindableProperty ClearProperty =
			BindableProperty.Create(nameof(Clear), typeof(bool), typeof(PicksButtonsView),
				propertyChanged: HandleClearPropertyChanged);

		private static void HandleClearPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PicksButtonsView)?.UpdateButtons();
		}

		public bool Clear
		{
			get => (bool)GetValue(ClearProperty);
			set => SetValue(ClearProperty, value);
		}

		public static readonly BindableProperty ImportProperty =
			BindableProperty.Create(nameof(Import), typeof(bool), typeof(PicksButtonsView),
				propertyChanged: HandleImportPropertyChanged);

		private static void HandleImportPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as PicksButtonsView)?.UpdateButtons();
		}

		public bool Import
		{
			get => (bool)GetValue(ImportProperty);
			set => SetValue(ImportProperty, value);
		}

		/// <summary>
		/// Reapplies all submit state at once from the current property values. A disabled button
		/// is also dimmed: SubmitDisabled true gives IsDisabled true and Opacity 0.5. It ends with
		/// UpdateButtons because the submit button only joins Children there.
		/// </summary>
		private void UpdateSubmitButton()
		{
			_submitPicksBtn.Value.Command = SubmitTapped;
			_submitPicksBtn.Value.Text = SubmitText;
			_submitPicksBtn.Value.IsDisabled = SubmitDisabled;
			_submitPicksBtn.Value.Opacity = SubmitDisabled ? 0.5 : 1;

			UpdateButtons();
		}

		private void UpdateButtons()
		{
			// Every call starts from empty containers. The controls themselves are reused, so row,
			// column and span values from an earlier call stay on them unless set again below.
			Children.Clear();
			_buttonsGrid.Value.Children.Clear();
			_buttonsStack.Value.Children.Clear();

			// Label and stack are always added, even when no option button is visible and the
			// stack stays empty.
			Children.Add(_picksMade.Value);
			Children.Add(_buttonsStack.Value);

			// count is the next free column in the inner grid and ends equal to the number of
			// buttons added.
			var count = 0;
			// Buttons are placed in the fixed order Multi-Enter, Quick Picks, Clear, Import. With
			// only QuickPick and Import on, Quick Picks takes column 0 and Import column 1.
			if (MultiEntry)
			{
				Grid.SetColumn(_multiEntryBtn.Value, count);
				count++;
				_buttonsGrid.Value.Children.Add(_multiEntryBtn.Value);
			}
			if (QuickPick)
			{
				Grid.SetColumn(_quickPicksBtn.Value, count);
				count++;
				_buttonsGrid.Value.Children.Add(_quickPicksBtn.Value);
			}
			if (Clear)
			{
				Grid.SetColumn(_clearBtn.Value, count);
				count++;
				_buttonsGrid.Value.Children.Add(_clearBtn.Value);
			}
			if (Import)
			{
				Grid.SetColumn(_importBtn.Value, count);
				count++;
				_buttonsGrid.Value.Children.Add(_importBtn.Value);
			}

			// Three or four buttons, or two that include Quick Picks, put the buttons on top in
			// row 0 and split row 1 between label and submit. The label gets count / 2 columns,
			// rounded down. With 3 buttons, 3 / 2 = 1, so the label spans column 0 and submit
			// starts at column 1 and spans 3 - 1 = 2. With 4 buttons each gets 2; with two
			// including Quick Picks each gets 1.
			if (_buttonsGrid.Value.Children.Count > 2 || (QuickPick && _buttonsGrid.Value.Children.Count == 2))
			{
				_buttonsStack.Value.Children.Add(_buttonsGrid.Value);

				Grid.SetRow(_buttonsStack.Value, 0);
				// The stack spans every column the buttons use, so the label and submit pair in
				// row 1 below covers the same columns.
				Grid.SetColumnSpan(_buttonsStack.Value, count);
				Grid.SetRow(_picksMade.Value, 1);
				Grid.SetColumn(_picksMade.Value, 0);
				Grid.SetColumnSpan(_picksMade.Value, _buttonsGrid.Value.Children.Count / 2);

				if (_submitPicksBtn != null)
				{
					Grid.SetRow(_submitPicksBtn.Value, 1);
					Grid.SetColumn(_submitPicksBtn.Value, _buttonsGrid.Value.Children.Count / 2);
					Grid.SetColumnSpan(_submitPicksBtn.Value, count - (_buttonsGrid.Value.Children.Count / 2));
					Children.Add(_submitPicksBtn.Value);
				}
			}
			else if (_buttonsGrid.Value.Children.Count == 2)
			{
				// Two buttons without Quick Picks, such as Multi-Enter and Clear: the label spans
				// five columns of row 0, and row 1 gives the buttons columns 0 to 2 and submit
				// columns 3 and 4.
				_buttonsStack.Value.Children.Add(_buttonsGrid.Value);

				Grid.SetRow(_buttonsStack.Value, 1);
				Grid.SetColumnSpan(_buttonsStack.Value, 3);
				Grid.SetRow(_picksMade.Value, 0);
				Grid.SetColumnSpan(_picksMade.Value, 5);

				if (_submitPicksBtn != null)
				{
					Grid.SetRow(_submitPicksBtn.Value, 1);
					Grid.SetColumn(_submitPicksBtn.Value, 3);
					Grid.SetColumnSpan(_submitPicksBtn.Value, 2);
					Children.Add(_submitPicksBtn.Value);
				}
			}
			else if (_buttonsGrid.Value.Children.Count == 1)
			{
				// A single button gets columns 0 and 1 of row 1 and submit the remaining three,
				// columns 2 to 4, with the label above across five columns.
				_buttonsStack.Value.Children.Add(_buttonsGrid.Value);

				Grid.SetRow(_buttonsStack.Value, 1);
				Grid.SetColumnSpan(_buttonsStack.Value, 2);
				Grid.SetRow(_picksMade.Value, 0);
				Grid.SetColumnSpan(_picksMade.Value, 5);

				if (_submitPicksBtn != null)
				{
					Grid.SetRow(_submitPicksBtn.Value, 1);
					Grid.SetColumn(_submitPicksBtn.Value, 2);
					Grid.SetColumnSpan(_submitPicksBtn.Value, 3);
					Children.Add(_submitPicksBtn.Value);
				}
			}
			else
			{
				// With no option buttons, the inner grid is never added to the stack. The label
				// fills row 0 and submit spans all five columns of row 1.
				Grid.SetRow(_picksMade.Value, 0);
				Grid.SetColumnSpan(_picksMade.Value, 5);

				if (_submitPicksBtn != null)
				{
					Grid.SetRow(_submitPicksBtn.Value, 1);
					Grid.SetColumn(_submitPicksBtn.Value, 0);
					Grid.SetColumnSpan(_submitPicksBtn.Value, 5);
					Children.Add(_submitPicksBtn.Value);
				}
			}
		}
	}
}
