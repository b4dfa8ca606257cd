/*
 * Hosts a merchandizing widget on a page, with in-memory bet slip and bet calculation services
 * defined inside the page class. The constructor creates both services first, then the view model.
 * It seeds the view model with one card and binds the widget to it. Finally it exposes commands
 * that XAML controls can bind to through the page's own binding context. Each add command builds a
 * fresh card with CreateCard, changes its timing, images or theme, and hands it to the view model.
 * Each card gets a CardBetModel that holds both service instances, so selection changes made
 * through cards land in the shared BetSlipService lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.Iconography;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    public partial class MerchandizingWidgetPage : Xamarin.Forms.ContentPage
    {
        /// <summary>
        /// The single view model that owns the card list; every insert and remove command goes
        /// through it.
        /// </summary>
        private MerchandizingWidgetViewModel _viewModel;
        /// <summary>
        /// Shared by every card created on this page, so all cards reach the same calculation
        /// service.
        /// </summary>
        private ICalculateBetService _calculateBetService;
        /// <summary>
        /// Shared by every card's bet model, so selections added from any card collect in one set
        /// of lists.
        /// </summary>
        private IBetSlipService _betSlipService;

        public MerchandizingWidgetPage()
        {
            InitializeComponent();
            // Both services must exist before any card is built, because CreateNFLParlayCard and
            // CreateCard pass these fields into CardBetModel; reordering would hand the bet models
            // null services.
            _betSlipService = new BetSlipService();
            _calculateBetService = new CalculateBetService();
            _viewModel = new MerchandizingWidgetViewModel();
            // The returned task is discarded rather than awaited, so the constructor does not wait
            // for the seed card to be set; the task is passed through DKHandleExceptionDefault
            // instead.
            _ = _viewModel.SetCardsAsync(new List<ContentCardViewModel> {CreateNFLParlayCard()}).DKHandleExceptionDefault();
            // The widget gets an explicit binding context, so the page-level context set at the
            // end of the constructor is not inherited by it.
            MerchandizingWidget.BindingContext = _viewModel;
            
            BackgroundColor = ArenaColors.Get(ColorName.Neutral, 900);

            // Commands are assigned before BindingContext is set to the page, so bindings that
            // resolve at that point find non-null get-only properties without any change
            // notification.
            AddCommand = new Command(InsertCard);
            AddCommandOnDelay = new Command(InsertCardOnDelay);
            AddImagesCommand = new Command(InsertCardWithImages);
                        
            AddLightCommand = new Command(InsertLightModeCard);
            AddImagesLightCommand = new Command(InsertLightModeCardWithImages);

            RemoveCommand = new Command(RemoveCard);

            BindingContext = this;
        }

        public Command AddCommand { get; }
        public Command AddCommandOnDelay { get; }
        public Command AddImagesCommand { get; }

        public Command AddLightCommand { get; }
        public Command AddImagesLightCommand { get; }
        public Command RemoveCommand { get; }
        
        /// <summary>
        /// Adds a default card that is visible from creation until its EndTime, ten seconds after
        /// CreateCard ran.
        /// </summary>
        private void InsertCard()
        {
            var card = CreateCard();
            _viewModel.AddCard(card);
        }

        /// <summary>
        /// Schedules a card for later: CreateCard sets EndTime to now plus 10 s, and both times are
        /// then replaced here. A tap at time T gives StartTime T+5 s and EndTime T+15 s, so the
        /// card's window opens five seconds after the tap and lasts ten seconds.
        /// </summary>
        private void InsertCardOnDelay()
        {
            var contentCard = CreateCard();
            contentCard.StartTime = DateTime.UtcNow.AddSeconds(5);
            contentCard.EndTime = contentCard.StartTime.AddSeconds(10);
            _viewModel.AddCard(contentCard);
        }

        /// <summary>
        /// Same default card as InsertCard, with a background image and a logo set from fixed URIs.
        /// </summary>
        private void InsertCardWithImages()
        {
            var card = CreateCard();
            card.BackgroundImageUrl = new Uri("https://gaming.example/sportsbook/configuration/images/20220919T081741_Big_Chungus(1).jpg");
            card.LogoUrl = new Uri("https://gaming.example/sportsbook/configuration/images/merchandising-v2-test-logo-0.png");
            _viewModel.AddCard(card);
        }

        /// <summary>
        /// Default card with only the color theme switched to light.
        /// </summary>
        private void InsertLightModeCard()
        {
            var card = CreateCard();
            card.ColorTheme = MerchWidgetColorTheme.Light;
            _viewModel.AddCard(card);
        }

        /// <summary>
        /// Combines the light theme with the same image and logo URIs used by InsertCardWithImages.
        /// </summary>
        private void InsertLightModeCardWithImages()
        {
            var card = CreateCard();
            card.ColorTheme = MerchWidgetColorTheme.Light;
            card.BackgroundImageUrl = new Uri("https://gaming.example/sportsbook/configuration/images/20220919T081741_Big_Chungus(1).jpg");
            card.LogoUrl = new Uri("https://gaming.example/sportsbook/configuration/images/merchandising-v2-test-logo-0.png");
            _viewModel.AddCard(card);
        }

        /// <summary>
        /// Removes one card per call and does nothing when the list is empty.
        /// </summary>
        private void RemoveCard()
        {
            if (!_viewModel.Cards.Any())
            {
                return;
            }

            // Picks the second-to-last card, or the only card when there is just one. With 3 cards
            // the index is max(0, 1) = 1, so the middle card goes. With 1 card the index is max(0,
            // -1) = 0. With 2 cards it is index 0, the first card.
            _viewModel.RemoveCard(_viewModel.Cards[Math.Max(0, _viewModel.Cards.Count - 2)]);
        }

        /// <summary>
        /// Builds a new card on each call, so repeated taps never share instances. StartTime is
        /// left unset and EndTime is now plus 10 s. The bet model gets two selection ids while six
        /// display rows are listed, so the priced selections and the shown rows are separate data.
        /// </summary>
        private ContentCardViewModel CreateCard()
        {
            var card = new ContentCardViewModel()
            {
                BetTypeDisplay = TagModelEnum.TopParlay,
                Title = "BOS Celtics @ NY Knicks SGP",
                SubTitle = "Subtitle goes here and can span over two lines subtitle goes here",
                OddsComponentViewModel = new CardOddsComponentViewModel(new CardBetModel(_calculateBetService, _betSlipService, null, new ContentCardSelection[]{
                    new ContentCardSelection
                    {
                        SelectionId = "1"
                    },
                    new ContentCardSelection
                    {
                        SelectionId = "2"
                    }
                }, "123", 0)),
                EndTime = DateTime.UtcNow.AddSeconds(10),
                Selections = new List<SelectionCellViewModel>
                {
                    new ()
                    {
                        SelectionName = "BOS Celtics",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5319"
                        },true)
                    },
                    new ()
                    {
                        SelectionName = "Robert Williams O 10.5 Points",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5319"
                        },true)
                    },
                    new ()
                    {
                        SelectionName = "Robert Williams O 3.5 Steals",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5319"
                        },true)
                    },
                    new ()
                    {
                        SelectionName = "Robert Williams O 10.5 Assists",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5319"
                        },true)
                    },
                    new ()
                    {
                        SelectionName = "Jaylen Brown O 11.5 Points",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5319"
                        },true)
                    },
                    new()
                    {
                        SelectionName = "Robert Williams O 1.5 Blocks",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5319"
                        },true)
                    },                            
                }
            };

            return card;
        } 
        
        /// <summary>
        /// Builds the seed card. Its SortOrder is 100 and its window runs from now to 30 minutes
        /// ahead. Its bet model carries three selection ids and it lists eight display rows. Every
        /// row shares one event group id and adds a team name in TeamLogoMetadata for logo lookup.
        /// </summary>
        private ContentCardViewModel CreateNFLParlayCard()
        {
            var card = new ContentCardViewModel()
            {
                SortOrder = 100,
                BetTypeDisplay = TagModelEnum.OnlyAvailableIn,                
                Title = "NFL Parlay",
                SubTitle = "Subtitle goes here and can span over two lines subtitle goes here",
                StartTime = DateTime.UtcNow, 
                EndTime = DateTime.UtcNow.AddMinutes(30),
                OddsComponentViewModel = new CardOddsComponentViewModel(new CardBetModel(_calculateBetService, _betSlipService, null, new ContentCardSelection[]{
                    new ContentCardSelection
                    {
                        SelectionId = "11"
                    },
                    new ContentCardSelection
                    {
                        SelectionId = "22"
                    },
                    new ContentCardSelection
                    {
                        SelectionId = "33"
                    }
                }, "123", 0)),
                Selections = new List<SelectionCellViewModel>
                {
                    new ()
                    {
                        SelectionName = "MIN Vikings (16 Aug)",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5313"
                        },true),
                        TeamLogoMetadata = new TeamLogoMetadata
                        {
                             EventGroupId = "88670561", TeamName = "MIN Vikings"
                        }
                    },
                    new ()
                    {
                        SelectionName = "PHI Eagles (12 Aug)",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5313"
                        },true),
                        TeamLogoMetadata = new TeamLogoMetadata
                        {
                            EventGroupId = "88670561", TeamName = "PHI Eagles"
                        }
                    },
                    new ()
                    {
                        SelectionName = "LA Rams (14 Aug)",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5313"
                        },true),
                        TeamLogoMetadata = new TeamLogoMetadata
                        {
                            EventGroupId = "88670561", TeamName = "LA Rams"
                        }
                    },
                    new ()
                    {
                        SelectionName = "CIN Bengals (8 Aug)",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5313"
                        },true),
                        TeamLogoMetadata = new TeamLogoMetadata
                        {
                             EventGroupId = "88670561", TeamName = "CIN Bengals"
                        }
                    },
                    new ()
                    {
                        SelectionName = "WAS Commanders (16 Aug)",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5313"
                        },true),
                        TeamLogoMetadata = new TeamLogoMetadata
                        {
                            EventGroupId = "88670561", TeamName = "WAS Commanders"
                        }
                    },
                    new ()
                    {
                        SelectionName = "DAL Cowboys (16 Aug)",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5313"
                        },true),
                        TeamLogoMetadata = new TeamLogoMetadata
                        {
                             EventGroupId = "88670561", TeamName = "DAL Cowboys"
                        }
                    },
                    new()
                    {
                        SelectionName = "NY Giants (16 Aug)",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5313"
                        },true),
                        TeamLogoMetadata = new TeamLogoMetadata
                        {
                             EventGroupId = "88670561", TeamName = "NY Giants"
                        }
                    },
                    new()
                    {
                        SelectionName = "NY Jets (16 Aug)",
                        Icon = SportIcons.Get(new SportIcons.IconIds
                        {
                            DisplayGroupId = "5313"
                        },true),
                        TeamLogoMetadata = new TeamLogoMetadata
                        {
                             EventGroupId = "88670561", TeamName = "NY Jets"
                        }
                    }
                }
            };

            return card;
        }

        /// <summary>
        /// Keeps bet slip state in two in-memory lists for this page. Each mutating method raises
        /// SelectionsChanged with a tuple holding the live list instances, not copies. Handlers
        /// therefore see later changes too.
        /// </summary>
        public class BetSlipService : IBetSlipService
        {
            public BetSlipService()
            {
                Selections = new List<string>();
                SgpSelections = new List<SgpSelection>();
            }
            /// <summary>
            /// Opening the bet slip is a no-op here, so card actions that call it have no visible
            /// effect.
            /// </summary>
            public void OpenBetSlip()
            {
                
            }
            public void OpenBetSlipFromCard(int numSelections)
            {
                
            }
            public List<string> Selections { get; }
            public List<SgpSelection> SgpSelections { get; }
            /// <summary>
            /// Drops every SGP entry whose ProviderEventId matches, which may be several or none.
            /// The change notification is raised even when nothing was removed.
            /// </summary>
            public void RemoveSgp(string providerEventId)
            {
                SgpSelections.RemoveAll(selection => selection.ProviderEventId == providerEventId);
                SelectionsChanged?.Invoke(this, Tuple.Create(Selections, SgpSelections));
            }

            /// <summary>
            /// Maps each card selection's EventId to ProviderEventId and appends the result, with
            /// no duplicate check. Adding the same card twice doubles its entries. The method
            /// returns true in every case.
            /// </summary>
            public bool AddSgp(ContentCardSelection[] selectionIds, string contentCardKey)
            {
                var contentCardSelections = selectionIds.Select(selection => new SgpSelection { ProviderEventId = selection.EventId, SelectionId = selection.SelectionId }).ToArray();
                SgpSelections.AddRange(contentCardSelections);
                
                SelectionsChanged?.Invoke(this, Tuple.Create(Selections, SgpSelections));
                return true;
            }
            
            /// <summary>
            /// Only the SelectionId of each item in selections is stored, appended as-is so
            /// duplicates accumulate. The sgpSelections argument does not change the SGP list here.
            /// </summary>
            public void AddSelections(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections, string contentCardKey, string widgetKey, string zoneKey, string widgetPage)
            {
                Selections.AddRange(selections.Select(selection => selection.SelectionId));

                SelectionsChanged?.Invoke(this, Tuple.Create(Selections, SgpSelections));
            }

            /// <summary>
            /// Removes each SGP by event id through RemoveSgp, which raises its own notification,
            /// then removes matching plain ids. With two SGP selections, listeners get three
            /// SelectionsChanged calls: one per RemoveSgp and one at the end.
            /// </summary>
            public void RemoveSelections(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections)
            {
                foreach (var sgpSelection in sgpSelections)
                {
                    RemoveSgp(sgpSelection.EventId);
                }
                // Removes every stored id that equals any incoming SelectionId, so all duplicate
                // copies of an id go at once.
                Selections.RemoveAll(id => selections.Any(selection => selection.SelectionId == id));
                SelectionsChanged?.Invoke(this, Tuple.Create(Selections, SgpSelections));
            }

            /// <summary>
            /// Exposed as settable delegate properties rather than events, so assigning a handler
            /// replaces any earlier one. The null-conditional invocations above simply skip
            /// notification when none is set.
            /// </summary>
            public EventHandler<Tuple<List<string>, List<SgpSelection>>> SelectionsChanged { get; set; }
            public EventHandler<CalculatedBet> BetSlipCalculated { get; set; }
        }
        
        /// <summary>
        /// Returns the same result for any input: odds "+1000" and a valid bet. The selections are
        /// never inspected.
        /// </summary>
        public class CalculateBetService : ICalculateBetService
        {
            public async Task<CalculatedBet> CalculateBet(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections)
            {
                var calculatedBet = new CalculatedBet
                {
                    DisplayOdds = "+1000",
                    IsValidBet = true
                };
                // The delay makes the task complete about 200 ms later instead of synchronously.
                // Callers awaiting it see a real asynchronous round trip.
                await Task.Delay(200);
                return calculatedBet;
            }
        }
    }
}
