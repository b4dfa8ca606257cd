/*
 * Builds a scrollable demo page whose controls set four private fields (overlay, expandable, dark
 * mode and drawer height) and whose buttons open or close a drawer, a test modal or a betslip
 * placeholder modal. The check box and picker handlers only store the new values, and nothing is
 * rebuilt until Show Drawer is pressed. At that point ShowDrawer reads all four fields into a new
 * DrawerViewModel and hands it, with freshly built content, to the popup utility taken from the
 * dependency locator. DrawerContentBox supplies the rounded filler boxes that make both the page
 * and the drawer tall enough to scroll.
 */
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Native;
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels.Arena;
using ALVITIA.Storybook.Utils;
using Xamarin.Forms;
using Button = ALVITIA.Native.Arena.Button;
using ContentPage = ALVITIA.Native.Arena.ContentPage;

namespace ALVITIA.Storybook.Arena
{
	public class DrawerPage : ContentPage
	{
		public DrawerPage()
		{
			// This is set before the grid is built because the dark mode check box and
			// GetTextField both read _darkMode during construction.
			_darkMode = true;
			// OnHeightChanged also gives -3 for index 0 and for any index it does not list, so
			// this starting value matches that case.
			_drawerHeight = -3;
			// ShowDrawer and HideDrawer call through ?., so a null result here makes both drawer
			// buttons do nothing.
			_popupUtility = NativeApp.Instance.DependencyLocator.Get<Native.Interfaces.IPopupUtility>();

			BackgroundColor = ArenaColors.Get(ColorName.SportsbookBackground, 900);

			Grid grid = new Grid
			{
				RowSpacing = 8,
				ColumnSpacing = 8,
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = GridLength.Star },
					new ColumnDefinition { Width = GridLength.Star },
				}
			};

			// Each check box starts from the field that its handler writes back to, so the
			// controls and the stored state agree when the page opens.
			StorybookCheckBox overlayCheckbox = new StorybookCheckBox {Title = "Overlay", IsChecked = _useOverlay};
			overlayCheckbox.CheckedChanged += OnOverlayChecked;
			StorybookCheckBox darkModeCheckbox = new StorybookCheckBox {Title = "Dark Mode", IsChecked = _darkMode};
			darkModeCheckbox.CheckedChanged += OnDarkModeChecked;
			StorybookCheckBox expandableCheckbox = new StorybookCheckBox {Title = "Expandable", IsChecked = _isExpandable};
			expandableCheckbox.CheckedChanged += OnExpandableChecked;
			StorybookPicker heightPicker = new StorybookPicker {Title = "Height", ItemsSource = _drawerHeights};
			heightPicker.SelectedIndexChanged += OnHeightChanged;
			grid.Children.Add(overlayCheckbox, 0, 0);
			grid.Children.Add(expandableCheckbox, 1, 0);
			grid.Children.Add(darkModeCheckbox, 0, 1);
			grid.Children.Add(heightPicker, 1, 1);
			grid.Children.Add(GetShowDrawerButton(), 0, 2);
			grid.Children.Add(GetHideDrawerButton(), 1, 2);
			grid.Children.Add(GetModalButton(), 0, 3);
			grid.Children.Add(GetBetslipButton(), 1, 3);
			// The arguments are left 0, right 2, top 4 and bottom 5, so the entry fills row 4
			// across both columns.
			grid.Children.Add(GetTextField(), 0, 2, 4, 5);

			StackLayout stack = new StackLayout();
			stack.Children.Add(grid);

			// The fifteen filler boxes give the page enough height to scroll.
			for (int i = 0; i < 15; i++)
			{
				stack.Children.Add(new DrawerContentBox());
			}

			Content = new ScrollView
			{
				Content = stack,
				Padding = new Thickness(16)
			};
		}

		private Button GetShowDrawerButton()
		{
			Button button = new Button()
			{
				ButtonStyle = ButtonStyleEnum.Primary,
				ButtonSize = ButtonSizeEnum.Medium,
				Text = "Show Drawer",
				Command = new Command(ShowDrawer)
			};
			return button;
		}

		private Button GetHideDrawerButton()
		{
			Button button = new Button()
			{
				ButtonStyle = ButtonStyleEnum.Primary,
				ButtonSize = ButtonSizeEnum.Medium,
				Text = "Hide Drawer",
				Command = new Command(HideDrawer)
			};
			return button;
		}

		/// <summary>
		/// This is static because it reads no instance state, and CreateDrawerContent reuses it so
		/// the same buttons appear inside the drawer.
		/// </summary>
		private static Button GetModalButton()
		{
			Button button = new Button()
			{
				ButtonStyle = ButtonStyleEnum.Secondary,
				ButtonSize = ButtonSizeEnum.Medium,
				Text = "Show Modal",
				Command = new Command(ShowModal)
			};
			return button;
		}

		private static Button GetBetslipButton()
		{
			Button button = new Button()
			{
				ButtonStyle = ButtonStyleEnum.Secondary,
				Text = "Show Betslip",
				ButtonSize = ButtonSizeEnum.Medium,
				Command = new Command(ShowBetslip)
			};
			return button;
		}

		/// <summary>
		/// The colours are fixed from _darkMode when the entry is created, so toggling dark mode
		/// later does not recolour the page's entry, but the drawer's entry is rebuilt on each
		/// ShowDrawer and picks up the current value.
		/// </summary>
		private Entry GetTextField()
		{
			return new Entry()
			{
				Placeholder = "Test keyboard entry field",
				PlaceholderColor = _darkMode ? Color.White : Color.Black,
				TextColor = _darkMode ? Color.White : Color.Black,
				FontSize = 12,
				Keyboard = Keyboard.Default
			};
		}

		/// <summary>
		/// This runs on every ShowDrawer, so each drawer gets a new view tree, and its boxes use
		/// shade 700 to stand apart from the page's shade 800 boxes and its 900 background.
		/// </summary>
		private View CreateDrawerContent()
		{
			Grid grid = new Grid
			{
				RowSpacing = 8,
				ColumnSpacing = 8,
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto }
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = GridLength.Star },
					new ColumnDefinition { Width = GridLength.Star }
				}
			};

			grid.Children.Add(GetModalButton(), 0, 0);
			grid.Children.Add(GetBetslipButton(), 1, 0);
			grid.Children.Add(GetTextField(), 0, 2, 1, 3);

			StackLayout stack = new StackLayout();
			stack.Children.Add(grid);

			for (int i = 0; i < 15; i++)
			{
				stack.Children.Add(new DrawerContentBox(ArenaColors.Get(ColorName.SportsbookBackground, 700)));
			}

			return new ScrollView
			{
				Content = stack,
				Margin = new Thickness(16, 100, 16, 0)
			};
		}

		private void ShowDrawer()
		{
			// In dark mode the colour argument is null and otherwise it is white, while height,
			// expandable and overlay are whatever the controls last set.
			DrawerViewModel drawerViewModel = new DrawerViewModel(_drawerHeight, _isExpandable, _useOverlay, _darkMode ? (Color?)null : Color.White, null, null, true, "Storybook Drawer");
			_popupUtility?.ShowDrawer(drawerViewModel, CreateDrawerContent());
		}

		private void HideDrawer() => _popupUtility?.HideDrawer();

		private static void ShowModal()
		{
			Modal testModal = new Modal
			{
				Title = "Test Modal",
				Body = "Test modal content.",
				PrimaryButtonText = "Close",
				IsDismissable = true
			};

			// The command captures testModal, so Close dismisses this same instance.
			testModal.PrimaryCommand = new Command<Button>(_ =>
			{
				Modal.CloseModalAsync(testModal);
			});

			Modal.LaunchModalAsync(testModal);
		}

		private static void ShowBetslip()
		{
			Modal betslipModal = new Modal
			{
				Title = "Betslip Modal",
				Body = "Betslip interaction not yet implemented.",
				PrimaryButtonText = "Close",
				IsDismissable = true
			};

			betslipModal.PrimaryCommand = new Command<Button>(_ =>
			{
				Modal.CloseModalAsync(betslipModal);
			});

			Modal.LaunchModalAsync(betslipModal);
		}

		/// <summary>
		/// These handlers only store the value, which takes effect on the next Show Drawer.
		/// </summary>
		private void OnOverlayChecked(object b, CheckedChangedEventArgs e) => _useOverlay = e.Value;

		private void OnDarkModeChecked(object b, CheckedChangedEventArgs e) => _darkMode = e.Value;

		private void OnExpandableChecked(object b, CheckedChangedEventArgs e) => _isExpandable = e.Value;

		private void OnHeightChanged(object sender, System.EventArgs e)
		{
			// Events from any other sender type are ignored.
			if (!(sender is StorybookPicker picker)) return;

			// Picker index 1 (Large) gives -2 and index 2 (Medium) gives -1, while index 0 (Full)
			// or any other index, including -1 when nothing is selected, gives -3.
			_drawerHeight = picker.SelectedIndex switch
			{
				1 => -2,
				2 => -1,
				_ => -3
			};
		}

		private bool _useOverlay;
		private bool _isExpandable;
		private bool _darkMode;
		private int _drawerHeight;

		/// <summary>
		/// The order of this list must stay aligned with the index switch in OnHeightChanged.
		/// </summary>
		private static readonly List<string> _drawerHeights = new List<string>
		{
			"Full",
			"Large",
			"Medium"
		};

		private readonly Native.Interfaces.IPopupUtility _popupUtility;
	}

	/// <summary>
	/// The default fill is shade 800, and CreateDrawerContent passes shade 700 instead.
	/// </summary>
	internal class DrawerContentBox : LoadingBox
	{
		public DrawerContentBox(Color? color = null)
		{
			HorizontalOptions = LayoutOptions.Fill;
			VerticalOptions = LayoutOptions.Fill;
			Margin = new Thickness(0, 12, 0, 0);
			CornerRadius = 8;
			Color = color ?? ArenaColors.Get(ColorName.SportsbookBackground, 800);
		}
	}
}
