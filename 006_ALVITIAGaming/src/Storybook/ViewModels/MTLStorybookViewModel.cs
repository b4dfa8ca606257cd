/*
 * Storybook view model that turns a fixed JSON offer list into expanded BetComponent instances for
 * display. The constructor deserializes the offers, builds one component per offer through the
 * bet-component factories, and copies the non-empty ones into an observable list for binding.
 * Navigation, storage and tracking services come from the app's dependency locator and are passed
 * into each component build.
 */
using System.Collections.Generic;
using ALVITIA.Betting;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.Builders;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Models;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;
using Xamarin.Forms;
using Event = ALVITIA.Native.Api.SportingEvents.Contracts.Event;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;
using System.Collections.ObjectModel;

namespace ALVITIA.Gaming.Storybook.ViewModels
{
    public class MTLStorybookViewModel : BaseViewModel
    {
        #region Fields
        /// <summary>
        /// Deserialized sample offers; set once in the constructor and read by CreateComponents, so
        /// it must be filled before that method runs.
        /// </summary>
        private List<Offer> _offers;
        private List<BetComponent> _components;
        /// <summary>
        /// Bindable list that holds only the components with a non-zero Count.
        /// </summary>
        private RangedObservableCollection<BetComponent> _componentList;
        #endregion

        #region Private Properties
        /// <summary>
        /// Each of these three properties looks the service up from
        /// BettingApp.Instance.DependencyLocator on every read.
        /// </summary>
        private IGamingNavigationContext _navigationContext => BettingApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();
        private IAppStorage _appStorage => BettingApp.Instance.DependencyLocator.Get<IAppStorage>();
        private IXamarinTracker _xamarinTracker => BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>();
        #endregion

        #region Constructors
        public MTLStorybookViewModel()
        {
            // Sample data with a single offer (providerOfferId 2_69377310, eventId 28485240)
            // carrying two outcomes, each with American, decimal and fractional odds and a line of
            // -5.5 or 5.5.
            var json = "[{\"providerOfferId\":\"2_69377310\",\"eventId\":\"28485240\",\"eventGroupId\":\"42648\",\"label\":\"SpreadAlternate\",\"isSuspended\":false,\"isOpen\":true,\"offerSubcategoryId\":12672,\"isSubcategoryFeatured\":false,\"betOfferTypeId\":1,\"providerCriterionId\":\"2_628\",\"outcomes\":[{\"providerOutcomeId\":\"0HC69377310N550_3\",\"providerId\":2,\"providerOfferId\":\"2_69377310\",\"label\":\"MIAHeat\",\"oddsAmerican\":\"+330\",\"oddsDecimal\":4.30000000,\"oddsDecimalDisplay\":\"4.30\",\"oddsFractional\":\"33/10\",\"line\":-5.5000},{\"providerOutcomeId\":\"0HC69377310P550_1\",\"providerId\":2,\"providerOfferId\":\"2_69377310\",\"label\":\"PHI76ers\",\"oddsAmerican\":\"-525\",\"oddsDecimal\":1.19047620,\"oddsDecimalDisplay\":\"1.19\",\"oddsFractional\":\"4/21\",\"line\":5.5000}],\"extra\":\"\",\"additionalInformation\":\"\",\"offerUpdateState\":\"0\",\"offerSequence\":1,\"source\":\"1\",\"displayGroupId\":\"2\",\"main\":false}]";
            // Must run before CreateComponents, which iterates _offers.
            _offers = JsonConvert.DeserializeObject<List<Offer>>(json);
            Components = CreateComponents();
            ComponentList = new RangedObservableCollection<BetComponent>();
            // Only components with at least one entry are added, so a component with Count 0 is
            // kept in Components but not shown through ComponentList.
            foreach (var component in Components)
            {
                if(component.Count != 0)
                    ComponentList.Add(component);
            }
        }
        #endregion

        #region Public Properties

        public List<BetComponent> Components
        {
            get => _components;
            set => SetProperty(ref _components, value);
        }

        public RangedObservableCollection<BetComponent> ComponentList
        {
            get => _componentList;
            set => SetProperty(ref _componentList, value);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns one BetComponent per offer in _offers; with the sample JSON that is one
        /// component.
        /// </summary>
        public List<BetComponent> CreateComponents()
        {
            var retVal = new List<BetComponent>();
            foreach(var offer in _offers)
            {
                // Each component gets a new view model with fixed colour, group name and tab name,
                // flagged as an event-group header on an event page.
                var viewModel = SportListMemberFactory.CreateBetComponentViewModel();
                viewModel.SportColor = Color.Blue;
                viewModel.EventGroupName = "Test";
                viewModel.IsEventGroupHeader = true;
                viewModel.IsOnEventPage = true;
                viewModel.TabName = "TestTabName";
                // The builder gets an EventGroup containing all of _offers and one Event whose
                // EventId matches the sample offer's eventId 28485240, and a subcategory whose
                // Offers holds _offers as a single group.
                var component = BetComponentBuilderFactory.Create(240)
                    .BuildBetComponent(new EventGroup {
                        offers = _offers, events = new List<Event> { new Event { EventId = "28485240" } } },
                        new OfferSubcategory {
                            Offers = new List<List<Offer>> { _offers }
                        },
                        _navigationContext, _appStorage, _xamarinTracker,
                        BetButtonHostPage.LeaguePage, new AdditionalBetslipTrackingData(), true);
                // The view model is attached after building, so the expand flags that follow are
                // set on that attached view model.
                component.SetViewModel(viewModel);
                component.ViewModel.IsExpandable = true;
                // Starting expanded shows the outcomes without user interaction.
                component.ViewModel.IsExpanded = true;
                retVal.Add(component);
            }
            return retVal;
        }
        #endregion
    }
}
