/*
 * Builds a Xamarin.Forms page that binds to itself and shows a carousel of cards alongside
 * indicator tabs, filled with hard-coded lists each time it appears. Cards and SelectedPosition
 * keep SelectedItem in step: setting either one selects the card at the position when that
 * position is in range. MyBets steps the current card through its states, and OpenTracker toggles
 * an animated row. Both commands are created before BindingContext is set, so bindings find them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.ViewModels.FlashBet;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
	public partial class CarouselPage : Xamarin.Forms.ContentPage
	{
		List<CoordinatedTabViewModel> _cards;
		public Command OpenTracker { get; }
		public Command MyBets { get; }
		List<IndicatorTabViewModel> _tabs;
		public List<CoordinatedTabViewModel> Cards
		{
			get { return _cards; }
			set
			{
				_cards = value;
				OnPropertyChanged();
				// Fills SelectedItem when none is set or it is not in the new list, so a new card
				// list keeps an existing selection only if it still contains it. The null-conditional
				// Count makes the check false when Cards is null.
				if ((SelectedItem == null || Cards?.Contains(SelectedItem) != true) && SelectedPosition >= 0 && SelectedPosition < Cards?.Count)
				{
					SelectedItem = Cards[SelectedPosition];
				}
			}
		}
		public List<IndicatorTabViewModel> Tabs
		{
			get { return _tabs;}
			set { _tabs = value; OnPropertyChanged();}
		}
		private Color _trackerTextColor;
		public Color TrackerTextColor { get => _trackerTextColor;
			set
			{
				_trackerTextColor = value;
				OnPropertyChanged();
			}}

		private int _selectedPosition;
		/// <summary>
		/// Setting the position updates SelectedItem only when it is in range. With eight cards,
		/// position 3 selects Cards[3] (TabId "2"), while -1 or 8 leaves SelectedItem unchanged. A
		/// null Cards makes the check false.
		/// </summary>
		public int SelectedPosition
		{
			get { return _selectedPosition; }
			set
			{
				_selectedPosition = value;
				OnPropertyChanged();
				if (SelectedPosition >= 0 && SelectedPosition < Cards?.Count)
				{
					SelectedItem = Cards[SelectedPosition];
				}
			}
		}

		private bool _isCollapsed;
		public bool IsCollapsed { get { return _isCollapsed; } set { _isCollapsed = value; OnPropertyChanged(); } }
		private string _inputText;

		public string InputText { get => _inputText; set { _inputText = value; OnPropertyChanged(); } }

		private CoordinatedTabViewModel _selectedItem;
		public CoordinatedTabViewModel SelectedItem
		{
			get => _selectedItem;
			set
			{
				_selectedItem = value;
				OnPropertyChanged();
			}
		}

		public CarouselPage()
		{
			InitializeComponent();



			// Matches the colour OpenTracker sets when it hides the row, so the first toggle
			// changes it.
			TrackerTextColor = ArenaColors.Get(ColorName.A_GREY_900, 300);

			MyBets = new Command(() =>
			{
				var viewModel = Cards[SelectedPosition].ViewModel as CardFrontViewModel;
				// Each press moves to the next state: open becomes suspended, suspended becomes
				// closed (IsSuspended stays true), and closed clears both flags.
				if (viewModel.IsClosed)
				{
					viewModel.IsSuspended = false;
					viewModel.IsClosed = false;
				}
				else if (viewModel.IsSuspended)
				{
					viewModel.IsClosed = true;
				}
				else
				{
					viewModel.IsSuspended = true;
				}
				
			});

			OpenTracker = new Command(() =>
			{
				// The flag is flipped first, so a true value here means the row is being grown to
				// 215 and the text turns green.
				IsCollapsed = !IsCollapsed;

				if (IsCollapsed)
				{
					TrackerTextColor = ArenaColors.Get(ColorName.A_GREEN, 400);
					// The animations change views, so they are posted to the main thread.
					Device.BeginInvokeOnMainThread(async () =>
					{

						var changeHeightAnimation = new Animation(h =>
						{
							// Starting from the row's current height lets a toggle pressed
							// mid-animation continue smoothly from wherever the row is.
							LiveVizRow.Height = h;
						}, LiveVizRow.Height.Value, 215, Easing.CubicInOut);


						// Both branches use the same handle, "ShowLiveViz", on this page, so
						// committing one replaces any height animation still running. It ticks
						// every 16 ms for 1000 ms.
						changeHeightAnimation.Commit(this, "ShowLiveViz", 16, 1000, Easing.CubicInOut, null, null);
						// The 300 ms fade starts 200 ms into the height change and ends at about
						// 500 ms, well before the height finishes.
						await Task.Delay(200);
						await LiveViz.FadeTo(1, 300, Easing.CubicInOut);

					});
				}
				else
				{
					TrackerTextColor = ArenaColors.Get(ColorName.A_GREY_900, 300);
					Device.BeginInvokeOnMainThread(async () =>
					{
						var changeHeightAnimation = new Animation(h =>
						{
							LiveVizRow.Height = h;
						}, LiveVizRow.Height.Value, 0, Easing.CubicInOut);


						changeHeightAnimation.Commit(this, "ShowLiveViz", 16, 1000, Easing.CubicInOut,null, null);
						await Task.Delay(200);
						await LiveViz.FadeTo(0, 300, Easing.CubicInOut);

					});

				}
			});
			BindingContext = this;

		}
		protected override void OnAppearing()
		{
			base.OnAppearing();

			// The tabs have TabIds 10, 1, 2, 9, 3 and 4, but the cards below only use 1, 2 and 3.
			// Two tabs share the name "Name One".
			Tabs = new List<IndicatorTabViewModel>
			{
				new IndicatorTabViewModel
				{
					Name = "Name One",
					TabId = "10"
				},
				new IndicatorTabViewModel
				{
					Name = "Name One",
					TabId = "1"
				},
				new IndicatorTabViewModel
				{
					Name = "Name Two",
					TabId = "2"
				},
				new IndicatorTabViewModel
				{
					Name = "Name Two and One-Half",
					TabId = "9"
				},
				new IndicatorTabViewModel
				{
					Name = "Longer Name Three",
					TabId = "3"
				},
				new IndicatorTabViewModel
				{
					Name = "Name Four",
					TabId = "4"
				},
			};

			// Cards is set after Tabs. Its setter then selects Cards[SelectedPosition], which is
			// the first card while the position is still at its default of 0.
			Cards = new List<CoordinatedTabViewModel>
			{
				new CoordinatedTabViewModel() {TabId = "1", ViewModel = CreateCardViewModel()},
				new CoordinatedTabViewModel() {TabId = "1", ViewModel = CreateCardViewModel()},
				new CoordinatedTabViewModel() {TabId = "1", ViewModel = CreateCardViewModel()},
				new CoordinatedTabViewModel() {TabId = "2", ViewModel = CreateCardViewModel()},
				new CoordinatedTabViewModel() {TabId = "2", ViewModel = CreateCardViewModel()},
				new CoordinatedTabViewModel() {TabId = "2", ViewModel = CreateCardViewModel()},
				new CoordinatedTabViewModel() {TabId = "3", ViewModel = CreateCardViewModel()},
				new CoordinatedTabViewModel() {TabId = "3", ViewModel = CreateCardViewModel()},
			};

		}

		/// <summary>
		/// Each call builds new instances, so no two cards share outcome objects.
		/// </summary>
		CardFrontViewModel CreateCardViewModel()
		{
			return new CardFrontViewModel
			{
				Outcomes = new List<IHasButtonId>
				{
					new FlashBetButtonViewModel(),
					new FlashBetButtonViewModel(), 
					new FlashBetButtonViewModel(),
					new FlashBetButtonViewModel(),
					new FlashBetButtonViewModel(), 
					new FlashBetButtonViewModel(),
					new FlashBetButtonViewModel() 
				}
			};
		}

		/// <summary>
		/// Odds are fixed: "+500" in American form equals a decimal value of 6, which is TrueOdds.
		/// </summary>
		public class FlashBetButtonViewModel : IHasButtonId
		{
			public FlashBetButtonViewModel()
			{
				SelectButtonCommand = new Command(() =>
					{
					});
			}
			public bool IsButtonSelected { get; set; }
			public string ButtonId { get; set; }
			public Action<IHasButtonId> SelectOutcomeButton { get; set; }
			public string DisplayOdds { get { return "+500"; } }
			public decimal TrueOdds { get { return 6M; } }
			public Command SelectButtonCommand
			{
				get; set;
			}
		}
	}
}
