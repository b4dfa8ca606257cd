/*
 * Drives a bet-slip section that lists non-combinable picks. It tracks whether the section is
 * expanded, with a matching label and arrow rotation, and keeps each model in the current list
 * subscribed while it is there. Assigning a new list swaps subscriptions only when the ordered IDs
 * differ. The commands let the view toggle the section or remove a pick, which forwards the
 * removal to the shared bet-slip state and navigator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay
{
    public class SameGameParlayNonCombinablePicksViewModel : BaseViewModel, IDisposable
    {
        public SameGameParlayNonCombinablePicksViewModel()
        {
            IsArCard = false;
            // Called with no argument, UpdateState collapses the section, so the view starts
            // collapsed.
            UpdateState();

            ShowHideText = ExpandComponent
                ? Strings.SmartBetSlip_NonCombinableSelections_Hide
                : Strings.SmartBetSlip_NonCombinableSelections_View;
            RotationDegree = ExpandComponent ? 180 : 0;

            // The current and new lists both yield no IDs here, since null counts as empty, so the
            // setter treats this as no change.
            NonCombinablePicks = new List<SameGameParlayNonCombinableModel>();

            RemoveSelectionCommand = new Command<string>(id =>
            {
                BettingApp.Instance.BetSlipState.ProposeRemoval(id);
                BettingApp.Instance.BetSlipNavigator.RemoveFromBetSlipStack(id);

                // Only the first model with a matching ID is unsubscribed; if none matches,
                // nothing happens.
                NonCombinablePicks.FirstOrDefault(it => it.Id == id)?.Unsubscribe();
            });

            ExpandCollapseCommand = new Command(() => { UpdateState(expand: !ExpandComponent); });
        }

        /// <summary>
        /// Unsubscribes every model in the current list; the list setter calls this before a
        /// different list replaces it, so the old models stop being subscribed.
        /// </summary>
        public void Dispose()
        {
            if (_nonCombinableModels == null)
                return;

            foreach (var model in _nonCombinableModels)
            {
                model.Unsubscribe();
            }
        }

        private void UpdateState(bool? expand = default)
        {
            // A null argument collapses the section; the toggle command passes the opposite of the
            // current state, so expanding gives the Hide label and 180 degrees, and collapsing
            // gives View and 0.
            ExpandComponent = expand ?? default;

            ShowHideText = ExpandComponent
                ? Strings.SmartBetSlip_NonCombinableSelections_Hide
                : Strings.SmartBetSlip_NonCombinableSelections_View;
            RotationDegree = ExpandComponent ? 180 : 0;

            if (ExpandComponent)
            {
                NonCombinablePicks = new List<SameGameParlayNonCombinableModel>(_nonCombinableModels);
            }
        }

        private bool _expandComponent;
        public bool ExpandComponent
        {
            get => _expandComponent;
            set => SetProperty(ref _expandComponent, value);
        }

        private string _showHideText;
        public string ShowHideText
        {
            get => _showHideText;
            set => SetProperty(ref _showHideText, value);
        }

        private bool _isArCard;
        public bool IsArCard
        {
            get => _isArCard;
            set => SetProperty(ref _isArCard, value);
        }

        private int _rotationDegree;
        public int RotationDegree
        {
            get => _rotationDegree;
            set => SetProperty(ref _rotationDegree, value);
        }

        private IList<SameGameParlayNonCombinableModel> _nonCombinableModels;
        public IList<SameGameParlayNonCombinableModel> NonCombinablePicks
        {
            get => _nonCombinableModels;
            set
            {
                // IDs are compared in order, so going from [a,b] to [b,a] counts as a change,
                // while new instances with the same IDs in the same order are ignored and the old
                // instances stay.
                if (IdsHaveChanged(value))
                {
                    Dispose();

                    SetProperty(ref _nonCombinableModels, value);

                    foreach (var model in _nonCombinableModels ?? Enumerable.Empty<SameGameParlayNonCombinableModel>())
                    {
                        model.Subscribe();
                    }

                    // IsVisible depends on the list count, so the view is told to read it again.
                    OnPropertyChanged(nameof(IsVisible));
                }
            }
        }

        private bool IdsHaveChanged(IList<SameGameParlayNonCombinableModel> value)
        {
            var nonCombinablePicksList = (_nonCombinableModels?.Select(it => it.Id)) ?? new List<string>();
            var propertyChangedValue = (value?.Select(it => it.Id)) ?? new List<string>();

            return !nonCombinablePicksList.SequenceEqual(propertyChangedValue);
        }

        public ICommand RemoveSelectionCommand { get; }

        public ICommand ExpandCollapseCommand { get; }

        /// <summary>
        /// True only when the smart bet slip feature is on, the list holds at least one pick and
        /// the card flag is false; a null list counts as hidden.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                if (FeatureManager.IsSBSmartBetSlipEnabled())
                {
                    if (NonCombinablePicks?.Count > 0)
                    {
                        return !IsArCard;
                    }
                }

                return false;
            }
        }
    }
}
