/*
 * Shows a modal page with one card view per action-required bet, stacked vertically inside a
 * scroll view. When the binding context becomes an ActionRequiredViewModel, the page builds cards
 * for its collection and subscribes to that collection. Later additions either add new cards or
 * rebind an existing card, matched by bet slip reference key. Scrolling and resizing set the
 * opacity of the top and bottom shadows and bring the focused stake's card into view while the
 * keyboard shows. Dismissal detaches the handler, closes each card, clears the bet slip's
 * action-required state and notifies the navigator.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Navigators;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.Views;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Pages;
using Xamarin.Forms;

namespace ALVITIA.Betting.Pages
{
    public partial class ActionRequiredPage : CloseBackgroundModalPage
    {
        /// <summary>
        /// Maps each bet slip reference key to its card view, so a new view model for the same bet
        /// reuses the view instead of adding a second card.
        /// </summary>
        private Dictionary<string, ActionRequiredCardView> _cardDictionary;
        /// <summary>
        /// The collection currently subscribed to, kept so its handler can be detached on the next
        /// binding context change or on dismissal.
        /// </summary>
        private ObservableCollection<ActionRequiredCardViewModel> _cardViewModels;

        private BetSlipState _betSlipState => BettingApp.Instance.BetSlipState;
        private IBetSlipNavigator _navigator => BettingApp.Instance.BetSlipNavigator;

        public event EventHandler ActionRequiredPageChanged;

        public ActionRequiredPage()
        {
            InitializeComponent();
            _cardDictionary = new Dictionary<string, ActionRequiredCardView>();
            Scroller.SizeChanged += Scroller_SizeChanged;
            Scroller.Scrolled += Scroller_Scrolled;
        }

        public double PageHeight => grid.Height;

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // A fresh stack is built on each binding context change, while _cardDictionary keeps
            // views from earlier contexts for reuse.
            var ParentStackLayout = new StackLayout { Spacing = 0 };

            if (BindingContext is ActionRequiredViewModel actionRequiredViewModel && actionRequiredViewModel.ActionRequiredCards != null)
            {
                foreach (ActionRequiredCardViewModel card in actionRequiredViewModel.ActionRequiredCards)
                {
                    AddOrUpdateActionRequiredCard(card, ParentStackLayout);
                }

                // Content is replaced only when a view model with cards is bound; otherwise the
                // previous stack stays.
                Scroller.Content = ParentStackLayout;

                if (_cardViewModels != null)
                {
                    _cardViewModels.CollectionChanged -= ActionRequiredCards_CollectionChanged;
                }

                _cardViewModels = actionRequiredViewModel.ActionRequiredCards;
                _cardViewModels.CollectionChanged += ActionRequiredCards_CollectionChanged;
            }
        }

        private void ActionRequiredCards_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Removals and resets carry no new items, so they leave the displayed cards untouched.
            if (e.NewItems == null)
            {
                return;
            }

            foreach (var item in e.NewItems)
            {
                var actionRequiredCardViewModel = item as ActionRequiredCardViewModel;
                AddOrUpdateActionRequiredCard(actionRequiredCardViewModel, Scroller.Content as StackLayout);
            }
        }

        private void AddOrUpdateActionRequiredCard(ActionRequiredCardViewModel card, StackLayout cardStack)
        {
            ActionRequiredCardView actionRequiredCard;
            // Cards with a key already seen rebind that key's view rather than creating another.
            var betSlipReferenceKey = card.SlipBetContainer.SlipBetViewModel.BetSlipReferenceKey;

            if (_cardDictionary.TryGetValue(betSlipReferenceKey, out ActionRequiredCardView existingCardView))
            {
                ActionRequiredCardViewModel existingCard = existingCardView.BindingContext as ActionRequiredCardViewModel;
                actionRequiredCard = existingCardView;
                // Removing the old model raises CollectionChanged with no new items, which the
                // handler ignores.
                _cardViewModels?.Remove(existingCard);
            }
            else
            {
                actionRequiredCard = new ActionRequiredCardView();
            }

            actionRequiredCard.BindingContext = card;
            _cardDictionary[betSlipReferenceKey] = actionRequiredCard;
            card.SlipBetContainer.SlipBetViewModel.InputStake.DeselectInputStake(true);

            // Reused cards that are already children of this stack are not added again, as that
            // would duplicate them.
            if (existingCardView != null && cardStack.Children.Contains(actionRequiredCard))
            {
                return;
            }

            cardStack.Children.Add(actionRequiredCard);
        }


        protected override void OnDismissed()
        {
            base.OnDismissed();
            if (_cardViewModels != null)
            {
                _cardViewModels.CollectionChanged -= ActionRequiredCards_CollectionChanged;
            }

            // Each card model in the stack is closed and its bet marked as no longer shown in an
            // action-required card.
            foreach (View view in ((Scroller.Content as StackLayout)).Children)
            {
                if (view.BindingContext is ActionRequiredCardViewModel card)
                {
                    card?.ButtonRow?.OnCardClosed(false);
                    //when leaving the bet slip, need to unsubscribe from any active stake info channels
                    card?.SlipBetContainer?.SlipBetViewModel?.UnsubscribeFromOfferChannels();
                    card.SlipBetContainer.IsInActionRequiredCard = false;
                }
            }

            // The slip's action-required context is cleared before the navigator is told the cards
            // closed.
            _betSlipState.BetSlipBindingContext.ActionRequired = null;
            _navigator.OnCloseActionRequiredCards();

            // The closing message is sent only while the slip still has at least one valid
            // outcome.
            if (_betSlipState.NumberOfValidOutcomes() > 0)
            {
                SafeMessagingCenter.Send<object>(this, ALVITIA.Native.Misc.DKGamingMessagingCenterKeys.ClosingQuickBetPage.ToString());
            }
        }

        private void Scroller_Scrolled(object sender, ScrolledEventArgs e)
        {
            // Opacity rises linearly over the first 10 units of scroll: ScrollY 4 gives 0.25 * 4 /
            // 10 = 0.1, and 10 or more gives 0.25.
            TopShadow.Opacity = 0.25 * Math.Min(Scroller.ScrollY, 10) / 10; // Max opacity of 0.25

            // The distance left to the bottom drives the bottom shadow: content 500, scroller 300
            // and ScrollY 195 leave 5, giving 0.125.
            var scrollableDistanceY = Scroller.Content.Height - Scroller.Height;
            BottomShadow.Opacity = 0.25 * Math.Min(scrollableDistanceY - Scroller.ScrollY, 10) / 10;
        }

        private void Scroller_SizeChanged(object sender, EventArgs e)
        {
            // Before layout the height is 0, so shadow visibility is not decided yet.
            if (Scroller.Height == 0)
            {
                return;
            }
            var needsShadows = Scroller.Content.Height > Scroller.Height;
            TopShadow.IsVisible = needsShadows;
            BottomShadow.IsVisible = needsShadows;

            // Recomputes opacities for the current position; the null argument is fine because the
            // handler never reads it.
            Scroller_Scrolled(Scroller, null);
            ScrollToFocusedBet(this.BindingContext as ActionRequiredViewModel);
        }

        private void ScrollToFocusedBet(ActionRequiredViewModel actionRequiredViewModel)
        {
            var betSlipReferenceKey = actionRequiredViewModel?.FocusedInputStake?.BetSlipReferenceKey;
            // Scrolling happens only while the keyboard is visible and a focused stake has a key.
            if (betSlipReferenceKey == null || actionRequiredViewModel?.Keyboard?.IsVisible != true)
            {
                return;
            }

            var view = (Scroller.Content as StackLayout)?.Children
                .FirstOrDefault(child =>
                    (child?.BindingContext as ActionRequiredCardViewModel)?.SlipBetContainer?.SlipBetViewModel?.BetSlipReferenceKey == betSlipReferenceKey);
            if (view != null)
            {
                // MakeVisible scrolls only as far as needed to show the card; the animated scroll
                // is not awaited.
                Scroller.ScrollToAsync(view, ScrollToPosition.MakeVisible, true);
            }
        }
    }
}
