/*
 * Shows one bet component built from offer data. ComponentPage keeps its seven constructor
 * arguments and passes them into ComponentPageViewModel, which becomes its binding context, along
 * with navigation, tracking and storage services taken from App.DependencyLocator. The view model
 * builds content only for component id 20. In that case it wraps a league list member under an
 * event group header in a BetComponent and exposes it through MasterList.
 */
using System.Collections.Generic;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.Builders;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;

namespace ALVITIA.Gaming.TestPages
{
	public partial class ComponentPage : ContentPage
	{
        private string _name;
        private int _componentId;
        private List<Offer> _offers;
        private Event _offerEvent;
        private OfferSubcategory _offerSubcategory;
        private string _date;
        private System.Tuple<string, string> _eventGroupIdAndName;

        public ComponentPage(string name, int componentId, List<Offer> offers, Event offerEvent, OfferSubcategory offerSubcategory, string date, System.Tuple<string, string> eventGroupIdAndName)
		{
			InitializeComponent();

            _name = name;
            _componentId = componentId;
            _offers = offers;
            _offerEvent = offerEvent;
            _offerSubcategory = offerSubcategory;
            _date = date;
            _eventGroupIdAndName = eventGroupIdAndName;

            // Services are resolved when the page is constructed, not when it appears, so they are
            // read from App.DependencyLocator at that moment.
            this.BindingContext = new ComponentPageViewModel(_name, _componentId, _offers, _offerEvent, _offerSubcategory, _date, _eventGroupIdAndName, App.DependencyLocator.Get<IGamingNavigationContext>(), App.DependencyLocator.Get<IXamarinTracker>(), App.DependencyLocator.Get<IAppStorage>());
		}
	}

    public class ComponentPageViewModel
    {
        private string _name;
        private int _componentId;
        private List<Offer> _offers;
        private Event _offerEvent;
        private OfferSubcategory _offerSubcategory;
        private string _date;
        private System.Tuple<string, string> _eventGroupIdAndName;
        private IGamingNavigationContext _navigationContext;
        private IXamarinTracker _xamarinTracker;
        private IAppStorage _appStorage;
        public ComponentPageViewModel(string name, int componentId, List<Offer> offers, Event offerEvent, OfferSubcategory offerSubcategory, string date, System.Tuple<string, string> eventGroupIdAndName, IGamingNavigationContext navigationContext, IXamarinTracker xamarinTracker, IAppStorage appStorage)
        {
            _name = name;
            _componentId = componentId;
            _offers = offers;
            _offerEvent = offerEvent;
            _offerSubcategory = offerSubcategory;
            _date = date;
            _eventGroupIdAndName = eventGroupIdAndName;
            _navigationContext = navigationContext;
            _xamarinTracker = xamarinTracker;
            _appStorage = appStorage;

            // Any other id builds nothing, so MasterList stays null.
            if (_componentId == 20)
            {
                buildComponent20();
            }
        }

        /// <summary>
        /// Holds the single built component for id 20; null otherwise.
        /// </summary>
        public List<BetComponent> MasterList { get; set; }

        void buildComponent20()
        {
            // The explicit cast throws InvalidCastException if the factory returns a builder of
            // another type for this id.
            var comp20Builder = (BetComponent20Builder)BetComponentBuilderFactory.Create(_componentId);
            // This line dereferences _offerSubcategory, so a null subcategory throws here; the 0
            // and null arguments and BetButtonHostPage.Default are passed on unchanged.
            var x = comp20Builder.BuildLeagueListMember(_offers, _offerEvent, _navigationContext, _xamarinTracker, _offerSubcategory.SubcategoryId, 0, _appStorage, null, BetButtonHostPage.Default);
            // The header comes from the same subcategory plus the date and the event group id and
            // name pair.
            var component = new BetComponent(comp20Builder.GetEventGroupHeader(_offerSubcategory, _date, _eventGroupIdAndName));
            component.AddRangeBc(x, false);

            // MasterList is only assigned after the component is fully assembled, so an exception
            // above leaves it null.
            MasterList = new List<BetComponent>();
            MasterList.Add(component);
        }
    }
}
