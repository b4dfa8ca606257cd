/*
 * Relays taps on the one-touch, quick-pick and choose-your-own buttons as events, and tints the
 * one-touch button with a go-first filter when any bound market is a go-first market. The control
 * starts hidden, and its two adaptable labels are set up from the dependency locator. For non-live
 * events, the constructor shows the favourites pick when platform favourites exist and re-checks
 * this on MarketsButtonContainer.PlatformFavouritesUpdated. Each binding-context change detaches
 * the previous container's Markets handler. A new non-live container is then subscribed, so market
 * changes recompute the tint. A live container hides the quick-pick grid instead.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Enums;
using ALVITIA.Native.Interfaces;
using System;
using System.ComponentModel;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
	public partial class PlayMarketsController : IPlayMarketsController
	{
		public enum SelectedButton
		{
			OneTouch,
			QuickPick,
			Choose
		}

		public event EventHandler OnChooseChoicesClick;

		public event EventHandler OnOneTouchClick;

		public event EventHandler OnQuickPickClick;

		public event EventHandler<SelectedButton> OnChoiceSelected;

		public PlayMarketsController(bool isLiveEvent = false)
		{
			InitializeComponent();

			IsVisible = false;

			quickPickAdaptableLabel.SetAdaptableLabel(DependencyLocator.Get<IAdaptableStandAloneLabelFactory>(), Component.MarketControllerQuickPickBtn);
			chooseChoicesAdaptableLabel.SetAdaptableLabel(DependencyLocator.Get<IAdaptableStandAloneLabelFactory>(), Component.MarketControllerChooseOwnChoicesBtn);

			// Live events skip both the favourites check and the PlatformFavouritesUpdated
			// subscription, so platform favourites never drive the favourites pick here.
			if (isLiveEvent)
				return;


			ShowOrHideFavouriteBasedOnSportsbookPlatformFavourite();

			MarketsButtonContainer.PlatformFavouritesUpdated += _onFavouritesUpdated;
		}

		private void _onFavouritesUpdated(object sender, EventArgs e)
		{
			ShowOrHideFavouriteBasedOnSportsbookPlatformFavourite();
		}

		/// <summary>
		/// Write-only: setting it applies the filter directly, and the next Markets change may
		/// overwrite it.
		/// </summary>
		public bool IsGoFirstVisible
		{
			set => SetGoFirstVisibility(value);
		}

		public bool IsFavouritesVisible
		{
			get => isFavouritesPick.IsVisible;

			set
			{
				isFavouritesPick.IsVisible = value;
				oneTouchGrid.HasShadow = !value;
			}
		}

		public string ButtonText
		{
			set => chooseChoicesAdaptableLabel.SetNewText(value);
		}


		/// <summary>
		/// Holds the container whose Markets handler is attached, so it can be detached when the
		/// context changes; it stays null for live or non-container contexts.
		/// </summary>
		private MarketsButtonContainer _subscribedContent;

		protected override void OnBindingContextChanged()
		{
			if (_subscribedContent != null)
			{
				_subscribedContent.Markets.CollectionChanged -= MarketsCollectionChanged;
				_subscribedContent = null;
			}

			var content = BindingContext as MarketsButtonContainer;

			if (content != null)
			{
				// Subscribes on every context change; the previous container's handler is
				// removed first, so it runs once.
				if (!content.IsLiveEvent)
				{
					content.Markets.CollectionChanged += MarketsCollectionChanged;
					_subscribedContent = content;
				}

				if (content.IsLiveEvent)
				{
					quickPickGrid.IsVisible = false;
				}
			}

			base.OnBindingContextChanged();
		}

		/// <summary>
		/// The three click handlers forward with null EventArgs, so subscribers must not read e.
		/// </summary>
		private void OnChooseChoicesClicked(object sender, Gaming.Messages.ClickedEventArgs e) { OnChooseChoicesClick?.Invoke(this, null); }

		private void OnFastPickClicked(object sender, Gaming.Messages.ClickedEventArgs e) { OnQuickPickClick?.Invoke(this, null); }

		private void OnOneTouchClicked(object sender, Gaming.Messages.ClickedEventArgs e) { OnOneTouchClick?.Invoke(this, null); }

		private void MarketsCollectionChanged(object sender, EventArgs e)
		{
			SetGoFirstVisibility(HasStatsMarket());
		}

		private bool HasStatsMarket()
		{
			// The cast assumes the context is a MarketsButtonContainer, which holds because this
			// is reached only from the handler attached to such a container.
			var markets = ((MarketsButtonContainer)BindingContext).Markets;

			// Markets is walked as a list of collections; a null or empty list gives false, and
			// the scan stops at the first go-first market.
			if (markets != null)
			{
				for (int i = 0; i < markets.Count; i++)
				{
					var marketCollection = markets[i];

					for (int j = 0; j < marketCollection.Count; j++)
					{
						var market = marketCollection[j];

						if (market.IsGoFirstMarket)
							return true;
					}
				}
			}

			return false;
		}

		private void SetGoFirstVisibility(bool isVisible)
		{
			oneTouchGrid.FilterColor = isVisible ? _goFirstOneTouchFilter : Constants.ColorFilters.OneTouchColorFilter;
		}

		/// <summary>
		/// Raises OnChoiceSelected with this control as sender, not the original sender.
		/// </summary>
		private void CycleChoiceButton(object sender, SelectedButton choice)
		{
			OnChoiceSelected?.Invoke(this, choice);
		}

		private void ShowOrHideFavouriteBasedOnSportsbookPlatformFavourite()
		{
			// Both properties get the same value: with zero platform favourites the pick is hidden
			// and the shadow removed; with one or more, both are on.
			isFavouritesPick.IsVisible =
			oneTouchGrid.HasShadow = DependencyLocator.Get<ISportsbookPlatformFavourites>().All.Count > 0;
		}
	}
}
