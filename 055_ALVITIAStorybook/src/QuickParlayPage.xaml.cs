/*
 * Builds a fixed, in-memory set of quick-parlay tab and offer view models for a storybook page,
 * and handles tab switching and button selection over them. The constructor assembles three
 * primary tabs. Each primary tab owns a set of secondary tabs whose offers come from the Create
 * factory methods. The constructor then selects the initial tabs and binds the page. Selecting a
 * primary tab looks up its secondary tabs, and the selected secondary tab then supplies the
 * displayed components. Every offer button shares OnSelection, which deselects other shown buttons
 * with the same provider offer id and refreshes the current primary tab's red dot.
 */
using System;
using System.Linq;
using ALVITIA.Native;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Repositories;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class QuickParlayPage : ContentPage
	{
		/// <summary>
		/// Root view model, bound as BindingContext. The selection handlers change its
		/// SecondaryTabsViewModel, QuickParlayComponents and the primary tabs' red-dot flag in
		/// place.
		/// </summary>
		readonly MockQuickParlayPageViewModel _viewModel;
		/// <summary>
		/// Resolved once in the constructor. The NFL and touchdown factories call it for logo URLs,
		/// so it must be set before any factory runs.
		/// </summary>
		readonly ITeamLogosRepository _teamLogosRepository;

		public QuickParlayPage()
		{
			InitializeComponent();

			// Must come before the view model initializer below, because building the NFL tabs
			// calls GetLogoUrl on this field. Assigning it afterwards would leave it null while
			// those factories run.
			_teamLogosRepository = NativeApp.Instance.DependencyLocator.Get<ITeamLogosRepository>();

			// Every primary tab's secondary tabs, with all their offers, are built eagerly here,
			// once per page instance.
			_viewModel = new MockQuickParlayPageViewModel
			{
				PrimaryTabsViewModel = new MockQuickParlayTabsViewModel
				{
					SelectedTabId = "0",
					TabsItemsSource = new MockQuickParlayTabViewModel[]
					{
						new MockQuickParlayPrimaryTabViewModel
						{
							// Primary TabIds are matched against SelectedTabId, so "0" makes this
							// the tab shown first.
							Name = "TRENDING",
							TabId = "0",
							SecondaryTabs = CreateTrendingTabsViewModel("88808")
						},
						new MockQuickParlayPrimaryTabViewModel
						{
							Name = "NFL",
							TabId = "1",
							SecondaryTabs = CreateNflTabsViewModel("88808")
						},
						new MockQuickParlayPrimaryTabViewModel
						{
							Name = "CHAMPIONS LEAGUE",
							TabId = "2",
							SecondaryTabs = CreateClTabsViewModel("88808")
						}
					}
				}
			};

			// Runs before BindingContext is set, so the first binding already sees TRENDING's
			// secondary tabs and its MONEYLINE components.
			OnPrimaryTabSelection(_viewModel.PrimaryTabsViewModel.SelectedTabId);

			BindingContext = _viewModel;
		}

		/// <summary>
		/// Four ranked entries with distinct provider offer ids 1 to 4, so in OnSelection none of
		/// them deselects another.
		/// </summary>
		MockQuickParlayOfferViewModel[] CreateTrendingMoneylineOffers(string eventGroupId) => new MockQuickParlayOfferViewModel[]
		{
			new MockTrendingMainMarketsViewModel
			{
				// BetCount falls from over a billion to a few hundred alongside the rank text #1
				// to #4.
				BetCount = 1560000000,
				TopLabelText = "LV Raiders",
				MiddleLabelText = "IND Colts @ ARI Cardinals (Sep 10, 8:00pm)",
				BetRankingText = "#1",
				MarketTypeText = "Moneyline",
				Button = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "1",
					HighlightedText = "+160"
				}
			},
			new MockTrendingMainMarketsViewModel
			{
				BetCount = 10560000,
				TopLabelText = "LV Raiders",
				MiddleLabelText = "IND Colts @ ARI Cardinals (Sep 10, 8:00pm)",
				BetRankingText = "#2",
				MarketTypeText = "Moneyline",

				Button = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "2",
					HighlightedText = "+160"
				}
			},
			new MockTrendingMainMarketsViewModel
			{
				BetCount = 1200,
				TopLabelText = "LV Raiders",
				MiddleLabelText = "IND Colts @ ARI Cardinals (Sep 10, 8:00pm)",
				BetRankingText = "#3",
				MarketTypeText = "Moneyline",

				Button = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "3",
					HighlightedText = "+160"
				}
			},
			new MockTrendingMainMarketsViewModel
			{
				BetCount = 560,
				TopLabelText = "LV Raiders",
				MiddleLabelText = "IND Colts @ ARI Cardinals (Sep 10, 8:00pm)",
				BetRankingText = "#4",
				MarketTypeText = "Moneyline",
				Button = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "4",
					HighlightedText = "+160"
				}
			},
		};

		/// <summary>
		/// Both buttons of one matchup share a ProviderOfferId, so selecting one side deselects the
		/// other through OnSelection. The second matchup uses a different id and is independent.
		/// GetLogoUrl is called once per button.
		/// </summary>
		MockQuickParlayOfferViewModel[] CreateNflMoneylineOffers(string eventGroupId) => new MockQuickParlayOfferViewModel[]
		{
			new MockTwoTeamOutcomeViewModel(
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "1",
					SecondaryText = "LV RAIDERS",
					HighlightedText = "+360",
					TeamLogo = _teamLogosRepository.GetLogoUrl("LV Raiders")
				},
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "1",
					SecondaryText = "PHI EAGLES",
					HighlightedText = "-490",
					TeamLogo = _teamLogosRepository.GetLogoUrl("PHI Eagles")
				}
			),
			new MockTwoTeamOutcomeViewModel(
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "2",
					SecondaryText = "NY GIANTS",
					HighlightedText = "+100",
					TeamLogo = _teamLogosRepository.GetLogoUrl("NY Giants")
				},
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "2",
					SecondaryText = "MIN VIKINGS",
					HighlightedText = "-350",
					TeamLogo = _teamLogosRepository.GetLogoUrl("MIN Vikings")
				}
			),
		};

		/// <summary>
		/// Same id pairing as the moneyline offers, with the line added to SecondaryText. Ids 1 and
		/// 2 repeat the moneyline ids, but OnSelection scans only the components currently in
		/// QuickParlayComponents, so the two tabs don't affect each other.
		/// </summary>
		MockQuickParlayOfferViewModel[] CreateNflSpreadOffers(string eventGroupId) => new MockQuickParlayOfferViewModel[]
		{
			new MockTwoTeamOutcomeViewModel(
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "1",
					SecondaryText = "LV RAIDERS +2.5",
					HighlightedText = "+360",
					TeamLogo = _teamLogosRepository.GetLogoUrl("LV Raiders")
				},
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "1",
					SecondaryText = "PHI EAGLES -3",
					HighlightedText = "-490",
					TeamLogo = _teamLogosRepository.GetLogoUrl("PHI Eagles")
				}
			),
			new MockTwoTeamOutcomeViewModel(
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "2",
					SecondaryText = "NY GIANTS +2.5",
					HighlightedText = "+100",
					TeamLogo = _teamLogosRepository.GetLogoUrl("NY Giants")
				},
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "2",
					SecondaryText = "MIN VIKINGS -3",
					HighlightedText = "-350",
					TeamLogo = _teamLogosRepository.GetLogoUrl("MIN Vikings")
				}
			),
		};

		/// <summary>
		/// Each over/under pair takes the matchup label as its first constructor argument. The
		/// pair's two buttons share an id, so they exclude each other.
		/// </summary>
		MockQuickParlayOfferViewModel[] CreateNflTotalOffers(string eventGroupId) => new MockQuickParlayOfferViewModel[]
		{
			new MockOverUnderOutcomeViewModel(
				"LV Raiders @ PHI Eagles",
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "1",
					SecondaryText = "O 32.5",
					HighlightedText = "+360"
				},
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "1",
					SecondaryText = "U 32.5",
					HighlightedText = "+360"
				}
			),
			new MockOverUnderOutcomeViewModel(
				"LV Raiders @ PHI Eagles",
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "2",
					SecondaryText = "O 32.5",
					HighlightedText = "+360"
				},
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "2",
					SecondaryText = "U 32.5",
					HighlightedText = "+360"
				}
			),
		};

		/// <summary>
		/// The first four entries carry player id, event group and logo. The last four reuse ids 1
		/// to 4 with those fields unset, and three of them also lack a descriptor. Because the ids
		/// repeat, selecting an entry deselects the entry with the same id in the other half of
		/// this list.
		/// </summary>
		MockQuickParlayOfferViewModel[] CreateNflTouchdownOffers(string eventGroupId) => new MockQuickParlayOfferViewModel[]
		{
			new MockOneWayPlayerPropsViewModel
			{
				PlayerName = "Jonathan Taylor",
				PlayerId = "jonathan-taylor",
				EventGroupId = "88808",
				PlayerDescriptor = "IND Colts @ ARI Cardinals",
				TeamLogo = _teamLogosRepository.GetLogoUrl("IND Colts"),
				Button = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "1",
					HighlightedText = "-490"
				}
			},
			new MockOneWayPlayerPropsViewModel
			{
				PlayerName = "James Connor",
				PlayerId = "james-connor",
				EventGroupId = "88808",
				PlayerDescriptor = "IND Colts @ ARI Cardinals",
				TeamLogo = _teamLogosRepository.GetLogoUrl("ARI Cardinals"),
				Button = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "2",
					HighlightedText = "-490"
				}
			},
			new MockOneWayPlayerPropsViewModel
			{
				PlayerName = "Damien Harris",
				PlayerId = "damien-harris",
				EventGroupId = "88808",
				PlayerDescriptor = "NE Patriots @ CIN Bengals",
				TeamLogo = _teamLogosRepository.GetLogoUrl("NE Patriots"),
				Button = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "3",
					HighlightedText = "-490"
				}
			},
			new MockOneWayPlayerPropsViewModel
			{
				PlayerName = "Joe Mixon",
				PlayerId = "joe-mixon",
				EventGroupId = "88808",
				PlayerDescriptor = "NE Patriots @ CIN Bengals",
				TeamLogo = _teamLogosRepository.GetLogoUrl("CIN Bengals"),
				Button = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "4",
					HighlightedText = "-490"
				}
			},
			new MockOneWayPlayerPropsViewModel
			{
				PlayerName = "Jonathan Taylor",
				PlayerDescriptor = "IND Colts",
				Button = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "1",
					HighlightedText = "-490"
				}
			},
			new MockOneWayPlayerPropsViewModel
			{
				PlayerName = "James Connor",
				Button = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "2",
					HighlightedText = "-490"
				}
			},
			new MockOneWayPlayerPropsViewModel
			{
				PlayerName = "Damien Harris",
				Button = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "3",
					HighlightedText = "-490"
				}
			},
			new MockOneWayPlayerPropsViewModel
			{
				PlayerName = "Joe Mixon",
				Button = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "4",
					HighlightedText = "-490"
				}
			}
		};

		/// <summary>
		/// The over and under buttons of one player share an id, so they exclude each other. Unlike
		/// the touchdown list, the trailing four entries use ids 5 to 8 and don't collide with the
		/// first four.
		/// </summary>
		MockQuickParlayOfferViewModel[] CreateNflReceptionOffers(string eventGroupId) => new MockQuickParlayOfferViewModel[]
		{
			new MockTwoWayPlayerPropsViewModel
			{
				PlayerName = "Jonathan Taylor",
				PlayerId = "jonathan-taylor",
				EventGroupId = "88808",
				PlayerDescriptor = "IND Colts @ ARI Cardinals",
				TeamLogo = _teamLogosRepository.GetLogoUrl("IND Colts"),
				LeftButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "1",
					SecondaryText = "O 12.5",
					HighlightedText = "-490"
				},
				RightButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "1",
					SecondaryText = "U 12.5",
					HighlightedText = "-490"
				}
			},
			new MockTwoWayPlayerPropsViewModel
			{
				PlayerName = "James Connor",
				PlayerId = "james-connor",
				EventGroupId = "88808",
				PlayerDescriptor = "IND Colts @ ARI Cardinals",
				TeamLogo = _teamLogosRepository.GetLogoUrl("ARI Cardinals"),
				LeftButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "2",
					SecondaryText = "O 12.5",
					HighlightedText = "-490"
				},
				RightButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "2",
					SecondaryText = "U 12.5",
					HighlightedText = "-490"
				}
			},
			new MockTwoWayPlayerPropsViewModel
			{
				PlayerName = "Damien Harris",
				PlayerId = "damien-harris",
				EventGroupId = "88808",
				PlayerDescriptor = "NE Patriots @ CIN Bengals",
				TeamLogo = _teamLogosRepository.GetLogoUrl("NE Patriots"),
				LeftButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "3",
					SecondaryText = "O 12.5",
					HighlightedText = "-490"
				},
				RightButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "3",
					SecondaryText = "U 12.5",
					HighlightedText = "-490"
				}
			},
			new MockTwoWayPlayerPropsViewModel
			{
				PlayerName = "Joe Mixon",
				PlayerId = "joe-mixon",
				EventGroupId = "88808",
				PlayerDescriptor = "NE Patriots @ CIN Bengals",
				TeamLogo = _teamLogosRepository.GetLogoUrl("CIN Bengals"),
				LeftButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "4",
					SecondaryText = "O 12.5",
					HighlightedText = "-490"
				},
				RightButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "4",
					SecondaryText = "U 12.5",
					HighlightedText = "-490"
				}
			},
			new MockTwoWayPlayerPropsViewModel
			{
				PlayerName = "Jonathan Taylor",
				PlayerDescriptor = "IND Colts",
				LeftButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "5",
					SecondaryText = "O 12.5",
					HighlightedText = "-490"
				},
				RightButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "5",
					SecondaryText = "U 12.5",
					HighlightedText = "-490"
				}
			},
			new MockTwoWayPlayerPropsViewModel
			{
				PlayerName = "James Connor",
				LeftButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "6",
					SecondaryText = "O 12.5",
					HighlightedText = "-490"
				},
				RightButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "6",
					SecondaryText = "U 12.5",
					HighlightedText = "-490"
				}
			},
			new MockTwoWayPlayerPropsViewModel
			{
				PlayerName = "Damien Harris",
				LeftButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "7",
					SecondaryText = "O 12.5",
					HighlightedText = "-490"
				},
				RightButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "7",
					SecondaryText = "U 12.5",
					HighlightedText = "-490"
				}
			},
			new MockTwoWayPlayerPropsViewModel
			{
				PlayerName = "Joe Mixon",
				LeftButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "8",
					SecondaryText = "O 12.5",
					HighlightedText = "-490"
				},
				RightButton = new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "8",
					SecondaryText = "U 12.5",
					HighlightedText = "-490"
				}
			}
		};

		/// <summary>
		/// Each match has three buttons with one shared id, so picking any of them deselects the
		/// other two.
		/// </summary>
		MockQuickParlayOfferViewModel[] CreateClViewModels(string eventGroupId) => new MockQuickParlayOfferViewModel[]
		{
			new MockThreeWayOutcomeViewModel(
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "3",
					SecondaryText = "REAL MADRID",
					HighlightedText = "+360"
				},
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "3",
					SecondaryText = "DRAW",
					HighlightedText = "+360"
				},
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "3",
					SecondaryText = "MAN CITY",
					HighlightedText = "-490"
				}
			),
			new MockThreeWayOutcomeViewModel(
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "4",
					SecondaryText = "REAL MADRID",
					HighlightedText = "+360"
				},
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "4",
					SecondaryText = "DRAW",
					HighlightedText = "+360"
				},
				new MockQuickParlayButtonViewModel
				{
					OnSelection = OnSelection,
					ProviderOfferId = "4",
					SecondaryText = "MAN CITY",
					HighlightedText = "-490"
				}
			),
		};

		/// <summary>
		/// Besides real offers, this supplies an EMPTY tab with a zero-length array and an ERROR
		/// tab with null Offers. The red-dot check in OnSelection treats the null as no offers.
		/// </summary>
		MockQuickParlayTabsViewModel CreateTrendingTabsViewModel(string eventGroupId) => new MockQuickParlayTabsViewModel
		{
			SelectedTabId = "MONEYLINE",
			TabsItemsSource = new MockQuickParlayTabViewModel[]
			{
				new MockQuickParlaySecondaryTabViewModel
				{
					Name = "MONEYLINE",
					TabId = "MONEYLINE",
					Offers = CreateTrendingMoneylineOffers(eventGroupId)
				},
				new MockQuickParlaySecondaryTabViewModel
				{
					Name = "EMPTY",
					TabId = "EMPTY",
					Offers = Array.Empty<MockQuickParlayOfferViewModel>()
				},
				new MockQuickParlaySecondaryTabViewModel
				{
					Name = "ERROR",
					TabId = "ERROR",
					Offers = null
				}
			}
		};

		/// <summary>
		/// Five secondary tabs. The touchdown tab's TabId "TOUCHDOWN" differs from its display
		/// Name, and selection matches on TabId.
		/// </summary>
		MockQuickParlayTabsViewModel CreateNflTabsViewModel(string eventGroupId) => new MockQuickParlayTabsViewModel
		{
			SelectedTabId = "MONEYLINE",
			TabsItemsSource = new MockQuickParlayTabViewModel[]
			{
				new MockQuickParlaySecondaryTabViewModel
				{
					Name = "MONEYLINE",
					TabId = "MONEYLINE",
					Offers = CreateNflMoneylineOffers(eventGroupId)
				},
				new MockQuickParlaySecondaryTabViewModel
				{
					Name = "SPREAD",
					TabId = "SPREAD",
					Offers = CreateNflSpreadOffers(eventGroupId)
				},
				new MockQuickParlaySecondaryTabViewModel
				{
					Name = "TOTAL",
					TabId = "TOTAL",
					Offers = CreateNflTotalOffers(eventGroupId)
				},
				new MockQuickParlaySecondaryTabViewModel
				{
					Name = "RECEPTIONS",
					TabId = "RECEPTIONS",
					Offers = CreateNflReceptionOffers(eventGroupId)
				},
				new MockQuickParlaySecondaryTabViewModel
				{
					Name = "ANYTIME TOUCHDOWN",
					TabId = "TOUCHDOWN",
					Offers = CreateNflTouchdownOffers(eventGroupId)
				},
			}
		};

		/// <summary>
		/// A single secondary tab, which is also the one selected.
		/// </summary>
		MockQuickParlayTabsViewModel CreateClTabsViewModel(string eventGroupId) => new MockQuickParlayTabsViewModel
		{
			SelectedTabId = "MONEYLINE",
			TabsItemsSource = new MockQuickParlayTabViewModel[]
			{
				new MockQuickParlaySecondaryTabViewModel
				{
					Name = "MONEYLINE",
					TabId = "MONEYLINE",
					Offers = CreateClViewModels(eventGroupId)
				}
			}
		};

		/// <summary>
		/// Forwards a primary tab tap. The lookup in OnPrimaryTabSelection reads
		/// PrimaryTabsViewModel.SelectedTabId, not this tabId.
		/// </summary>
		void OnPrimaryTabClicked(object sender, string tabId) => OnPrimaryTabSelection(tabId);

		void OnPrimaryTabSelection(string tabId)
		{
			// Cleared first. It stays null if no primary tab matches the selected id.
			_viewModel.SecondaryTabsViewModel = null;

			// The Cast requires every primary tab item to be a MockQuickParlayPrimaryTabViewModel;
			// any other type throws InvalidCastException during enumeration.
			var vm = _viewModel.PrimaryTabsViewModel.TabsItemsSource.Cast<MockQuickParlayPrimaryTabViewModel>().FirstOrDefault(x => x.TabId == _viewModel.PrimaryTabsViewModel.SelectedTabId);
			_viewModel.SecondaryTabsViewModel = vm?.SecondaryTabs;
			// Restores the new group's own SelectedTabId; for example, switching to NFL shows its
			// MONEYLINE offers. OnSecondaryTabSelection dereferences SecondaryTabsViewModel, so
			// that must be non-null when it runs.
			OnSecondaryTabSelection(_viewModel.SecondaryTabsViewModel?.SelectedTabId);
		}

		/// <summary>
		/// Forwards a secondary tab tap with the tabId exactly as received.
		/// </summary>
		void OnSecondaryTabClicked(object sender, string tabId) => OnSecondaryTabSelection(tabId);

		void OnSecondaryTabSelection(string secondaryTabId)
		{
			// Searches only the current secondary group; an unknown id yields null.
			var vm = _viewModel.SecondaryTabsViewModel.TabsItemsSource.FirstOrDefault(x => x.TabId == secondaryTabId);
			// The as-cast plus ?. leave QuickParlayComponents null when no tab matched or the
			// match isn't a secondary tab.
			_viewModel.QuickParlayComponents = (vm as MockQuickParlaySecondaryTabViewModel)?.GetMockComponents();
		}

		void OnSelection(MockQuickParlayButtonViewModel selectedButton, string offerId)
		{
			// A var pattern always matches, null included, so this only copies the components into
			// a local.
			if (_viewModel.QuickParlayComponents is var components)
			{
				// Each list item is itself enumerated as a sequence of offer view models.
				foreach (var listItem in components)
				{
					foreach (MockQuickParlayOfferViewModel vm in listItem)
					{
						// Example: tapping the "+360" button of the first NFL moneyline matchup
						// (id "1") finds both buttons of that matchup. The other button is
						// deselected and the tapped one is skipped by the reference check below.
						foreach (var button in vm.GetButtons().Where(button => button.ProviderOfferId == offerId))
						{
							// Acts only when the tapped button is now selected, so tapping to
							// deselect leaves buttons with the same id unchanged. The reference
							// comparison keeps the tapped button itself selected.
							if (selectedButton.IsSelected && selectedButton != button)
							{
								button.IsSelected = false;
							}
						}
					}
				}

				// Same lookup as in OnPrimaryTabSelection, because the red dot belongs to the
				// selected primary tab.
				var myPrimaryVm = _viewModel.PrimaryTabsViewModel.TabsItemsSource.Cast<MockQuickParlayPrimaryTabViewModel>().FirstOrDefault(x => x.TabId == _viewModel.PrimaryTabsViewModel.SelectedTabId);

				if (myPrimaryVm != null)
				{
					// Scans the offers of every secondary tab in the current group, not just the
					// one shown, so an offer reporting IsSelected on any of them lights the dot.
					// Null Offers, as on the ERROR tab, count as none.
					myPrimaryVm.IsRedDotVisible = _viewModel.SecondaryTabsViewModel.TabsItemsSource.Cast<MockQuickParlaySecondaryTabViewModel>().SelectMany(o => o.Offers ?? Enumerable.Empty<MockQuickParlayOfferViewModel>()).Any(b => b.IsSelected);
				}


			}
		}
	}
}
