/*
 * Hosts a XAML test page and a view model that builds one hard-coded ComponentViewModel from
 * sample outcomes, an offer, an event and an offer subcategory. The view model's constructor fills
 * its list directly. The sample method wires the objects together before passing them to the
 * ComponentViewModel constructor.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Gaming.Api.BetOfferApi;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;
#nullable enable
namespace ALVITIA.Gaming.TestPages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TestPage : ContentPage
	{
		public TestPage()
		{
			InitializeComponent();
		}
	}

	public class TestPageViewModel : ALVITIA.Inf.Native.ViewModels.BaseViewModel
	{
        /// <summary>
        /// The constructor assigns this field directly, so no change notification is raised then.
        /// Later assignments through the setter call OnPropertyChanged.
        /// </summary>
        private  List<ComponentViewModel> _viewModels;
        public List<ComponentViewModel> ViewModels 
        {
            get
            {
                return _viewModels;
            }
            set
            {
                _viewModels = value;
                OnPropertyChanged();
            }
        }

        public TestPageViewModel()
        {
            _viewModels = new List<ComponentViewModel>
            {
                createComponent20ViewModel()
            };
        }

        public ComponentViewModel createComponent20ViewModel()
        {
            var outcome3 = new Outcome()
            {
                Label = "X",
                OddsAmerican = "+275"
            };

            var outcome1 = new Outcome()
            {
                Label = "1",
                OddsAmerican = "-155"
            };

            var outcome2 = new Outcome()
            {
                Label = "2",
                OddsAmerican = "+460"
            };

            // Outcomes are listed in the order X, 1, 2, not in the order they were created.
            var outcomes = new List<Outcome>()
            {
                outcome3,
                outcome1,
                outcome2
            };

            var offer = new Offer()
            {
                Outcomes = outcomes
            };

            var offers = new List<Offer>()
            {
                offer
            };

            var sportEvent = new ALVITIA.Native.Api.SportingEvents.Contracts.Event()
            {
                StartDate = new DateTime(2018, 2, 21, 14, 45, 0),
                Name = "MFC- SFC"
            };
            
            // The subcategory holds its own offer with label-only outcomes, separate from the
            // offer list passed to the ComponentViewModel.
            var offerSubCategory = new OfferSubcategory()
            {
                Offers = new List<List<Offer>>()
            };
            // The inner list and its offer must be added before Offers[0][0] is indexed below,
            // because without them that indexing throws.
            offerSubCategory.Offers.Add(new List<Offer>());
            offerSubCategory.Offers[0].Add(new Offer());

            Outcome tie = new Outcome()
            {
                Label = "X",
            };
            Outcome homeTeam = new Outcome()
            {
                Label = "1",
            };
            Outcome awayTeam = new Outcome()
            {
                Label = "2",
            };

            List<Outcome> tempOutcomes = new List<Outcome>()
            {
                tie,
                homeTeam,
                awayTeam
            };

            offerSubCategory.Offers[0][0].Outcomes = tempOutcomes;

            // The first offer list carries odds, while the subcategory's outcomes have labels
            // only.
            return new ComponentViewModel("Component20", 20, offers, sportEvent, offerSubCategory, date: "Tue Mar 13th", eventGroupIdAndName: new Tuple<string, string>("0", "Game Lines"));

        }
    }
}
