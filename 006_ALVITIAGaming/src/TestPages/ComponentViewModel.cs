/*
 * Backs a list entry that opens a ComponentPage. The constructor resolves the gaming navigation
 * context from App.DependencyLocator and stores the page arguments. Name notifies bindings when
 * set, and NavigateToComponentPage pushes a new ComponentPage built from the stored values.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;

namespace ALVITIA.Gaming.TestPages
{
	public class ComponentViewModel : BaseViewModel
	{
        private string _name;
        private int _componentId;
        private List<Offer> _offers;
        private Event _offerEvent;
        private OfferSubcategory _offerSubcategory;
        private string _date;
        private System.Tuple<string, string> _eventGroupIdAndName;
        private IGamingNavigationContext _navigationContext;
        public ComponentViewModel(string name, int componentId, List<Offer> offers, Event offerEvent, OfferSubcategory offerSubcategory, string date, System.Tuple<string, string> eventGroupIdAndName)
		{
            _navigationContext = App.DependencyLocator.Get<IGamingNavigationContext>();
            _name = name;
            _componentId = componentId;
            _offers = offers;
            _offerEvent = offerEvent;
            _offerSubcategory = offerSubcategory;
            _date = date;
            _eventGroupIdAndName = eventGroupIdAndName;
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
                // Raises the change even if the new value equals the old one.
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Each read returns a new Command, so a bound control gets a fresh instance whenever it
        /// re-reads the property.
        /// </summary>
        public Command NavigateToComponentPage
        {
            // Fields are read when the command executes, so a Name set after construction reaches
            // the new page.
            get { return new Command(() => _navigationContext.PushInnerAsync(new ComponentPage(_name, _componentId, _offers, _offerEvent, _offerSubcategory, _date, _eventGroupIdAndName))); }
        }
    }
}
