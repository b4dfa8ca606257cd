/*
 * Shows one game tile whose image, closed-table overlay and seat counter follow live changes to
 * its Game. The constructor sets the first image and runs UpdateOverlayState and
 * UpdateSeatIndicator. It then subscribes three handlers to the game's refresh events. Each
 * handler reads Game again and reassigns bound properties through SetProperty so the views are
 * told. The overlay and seat updates catch any exception and fall back to their cleared state, and
 * FormatAttributes changes how attributes are shown on narrow screens.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Resources;
using ALVITIA.Casino.Resources.Styles;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Inf.Native.Helpers;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.ViewModels.Casino;
using Xamarin.Essentials;
using Xamarin.Forms;
using Style = Xamarin.Forms.Style;

namespace ALVITIA.Casino.ViewModels
{
    public class LiveUpdatableGameViewModel : GameViewModel, ILiveUpdatableGameViewModel
    {
        // Tracking number that will be sent under the name 'Order' and used
        // to track the order that the game appears in a scrollview
        [TrackProperty("Order")]
        public int GameOrderTrackingNumber => _gameOrderTrackingNumber;

        // A string that should be sent under the name 'Category' and used to
        // track the name of the scrollview in which events happened
        [TrackProperty("Category")]
        public string EventTrackingName => _eventTrackingName;
 
        public Thickness Padding { get; set; }

        public Guid GameGuid => Game.Guid;

        public string Name { get; private set; }

        /// <summary>
        /// True only when the base Attributes collection exists and has at least one entry; a null
        /// collection counts as none.
        /// </summary>
        public bool HasAttributes => (Attributes != null && Attributes.Count > 0) ? true : false;

        private ImageSource _imageSource;

        public ImageSource ImageSource
        {
            get { return _imageSource; }
            set { SetProperty(ref _imageSource, value); }
        }

        /// <summary>
        /// Starts true, so the info icon shows unless something sets it to false.
        /// </summary>
        private bool _isGameInfoIconVisible = true;

        public bool IsGameInfoIconVisible
        {
            get { return _isGameInfoIconVisible; }
            set { SetProperty(ref _isGameInfoIconVisible, value); }
        }

        private bool _isOverlayVisible;

        public bool IsOverlayVisible
        {
            get { return _isOverlayVisible; }
            set { SetProperty(ref _isOverlayVisible, value); }
        }

        private string _overlayText;

        public string OverlayText
        {
            get { return _overlayText; }
            set { SetProperty(ref _overlayText, value); }
        }

        private string _overlayTimeText;

        public string OverlayTimeText
        {
            get { return _overlayTimeText; }
            set { SetProperty(ref _overlayTimeText, value); }
        }

        private string _seatIndicatorLabelText;

        public string SeatIndicatorLabelText
        {
            get { return _seatIndicatorLabelText; }
            set { SetProperty(ref _seatIndicatorLabelText, value); }
        }

        private Style _overlayTextStyle;

        public Style OverlayTextStyle
        {
            get { return _overlayTextStyle; }
            set { SetProperty(ref _overlayTextStyle, value); }
        }

        private Style _overlayTimeTextStyle;

        public Style OverlayTimeTextStyle
        {
            get { return _overlayTimeTextStyle; }
            set { SetProperty(ref _overlayTimeTextStyle, value); }
        }

        private Style _seatIndicatorImageStyle;

        public Style SeatIndicatorImageStyle
        {
            get { return _seatIndicatorImageStyle; }
            set { SetProperty(ref _seatIndicatorImageStyle, value); }
        }

        private Style _seatIndicatorLabelStyle;
        private bool _shouldShowSeatIndicator;

        public Style SeatIndicatorLabelStyle
        {
            get { return _seatIndicatorLabelStyle; }
            set { SetProperty(ref _seatIndicatorLabelStyle, value); }
        }

        public bool ShouldShowSeatIndicator {
            get => _shouldShowSeatIndicator;
            set => SetProperty(ref _shouldShowSeatIndicator, value);
        }

        public LiveUpdatableGameViewModel(Game game, string eventTrackingName,
            int gameOrderTracking = -1, Dictionary<string, object> eventTrackingProperties = null, Thickness? padding = null,
            bool showOnlyRestrictedFreeCreditsAmount = false,
            bool shouldShowJackpots = true)
            : base(game, eventTrackingName, gameOrderTracking, eventTrackingProperties, showOnlyRestrictedFreeCreditsAmount, shouldShowJackpots)
        {
            // With no padding given, the tile gets a Thickness of zero on every side.
            Padding = padding ?? new Thickness(0);
            Name = game.Name;
            // The cast turns the square image URI into an ImageSource. The live-lobby handler
            // later reloads the same square image, while the images handler switches to the circle
            // image.
            ImageSource = (ImageSource)game.Image.GetUri(ImageType.Square);
            // Both state methods run here so that a new tile already shows the right overlay and
            // seat counter before any refresh event arrives.
            UpdateOverlayState();
            UpdateSeatIndicator();

            // Subscribes for updating the Game when there are jackpot updates
            game.RefreshProviderJackpotGameModel += UpdateProviderJackpot;

            // Live-lobby refreshes redo the image, the overlay and the seats; image refreshes only
            // swap the image.
            game.RefreshLiveLobbyGameModel += UpdateLiveLobby;

            game.RefreshLiveLobbyImagesGameModel += RefreshLiveLobbyImages;
        }

        public void UpdateSeatIndicator()
        {
            try
            {
                // A missing State, a missing seat list or a closed table all hide the counter.
                if (Game.State?.SeatsTaken == null || !Game.State.IsOpen)
                {
                    ClearSeatIndicator();
                    return;
                }

                ShouldShowSeatIndicator = true;

                // A table with seats still free gets the open style; a full table gets the full
                // style only when bet-behind is allowed.
                if (Game.State.SeatsTaken.Count < Game.State.MaxSeats)
                {
                    SeatIndicatorImageStyle = LiveUpdatableGameViewCellStyle.GetStyle("SeatIndicatorOpenImageStyleV2");
                    SeatIndicatorLabelStyle = LiveUpdatableGameViewCellStyle.GetStyle("SeatIndicatorLabelStyleV2");
                }
                else if (Game.State.BetBehind)
                {
                    SeatIndicatorImageStyle = LiveUpdatableGameViewCellStyle.GetStyle("SeatIndicatorFullImageStyleV2");
                    SeatIndicatorLabelStyle = LiveUpdatableGameViewCellStyle.GetStyle("SeatIndicatorLabelStyleV2");
                }

                // With 3 of 7 seats taken, the label reads 3/7.
                SeatIndicatorLabelText = $"{Game.State.SeatsTaken.Count}/{Game.State.MaxSeats}";
            }
            catch (Exception)
            {
                // If reading the state fails, the counter is hidden and no exception reaches the
                // caller or the event that raised it.
                ClearSeatIndicator();
            }
        }

        public void UpdateOverlayState()
        {
            try
            {
                if (Game.State != null)
                {
                    // Tables without full-time hours can also show a bet-behind notice; full-time
                    // tables only ever show the opening-time overlay.
                    if (Game.State.OperatingHoursType != "FullTime")
                    {
                        if (!Game.State.IsOpen)
                        {
                            IsOverlayVisible = true;
                            OverlayText = Strings.GameViewModelOverlayTableOpens;
                            // OpensAt is shown exactly as the state gives it, with no formatting
                            // here.
                            OverlayTimeText = Game.State.OpensAt;
                            OverlayTextStyle = LiveUpdatableGameViewCellStyle.GetStyle("OverlayStateNotOpenTextLabelStyle");
                            OverlayTimeTextStyle = LiveUpdatableGameViewCellStyle.GetStyle("OverlayStateNotOpenTimeLabelStyle");
                        }
                        else if (Game.State.BetBehind)
                        {
                            IsOverlayVisible = true;
                            // The main line is emptied so that only the bet-behind text shows;
                            // OverlayTextStyle keeps whatever value it had before.
                            OverlayText = "";
                            OverlayTimeText = Strings.GameViewModelOverlayBetBehind;
                            OverlayTimeTextStyle = LiveUpdatableGameViewCellStyle.GetStyle("OverlayStateBetBehindTimeLabelStyle");
                        }
                        else
                            ClearOverlay();
                    }
                    else
                    {
                        if (!Game.State.IsOpen)
                        {
                            IsOverlayVisible = true;
                            OverlayText = Strings.GameViewModelOverlayTableOpens;
                            OverlayTimeText = Game.State.OpensAt;
                            OverlayTextStyle = LiveUpdatableGameViewCellStyle.GetStyle("OverlayStateNotOpenTextLabelStyle");
                            OverlayTimeTextStyle = LiveUpdatableGameViewCellStyle.GetStyle("OverlayStateNotOpenTimeLabelStyle");
                        }
                        else
                            ClearOverlay();
                    }
                }
                else
                    ClearOverlay();
            }
            catch (Exception)
            {
                // Any error while reading the state falls back to showing no overlay.
                ClearOverlay();
            }
        }

        /// <summary>
        /// Resets the counter to the not-open styles and empty text, so no values from an earlier
        /// state stay on the tile.
        /// </summary>
        private void ClearSeatIndicator()
        {
            ShouldShowSeatIndicator = false;
            SeatIndicatorImageStyle = LiveUpdatableGameViewCellStyle.GetStyle("SeatIndicatorNotOpenImageStyle");
            SeatIndicatorLabelStyle = LiveUpdatableGameViewCellStyle.GetStyle("SeatIndicatorNotOpenLabelStyle");
            SeatIndicatorLabelText = "";
        }

        /// <summary>
        /// Only the texts and the visibility change; both overlay styles keep their last values.
        /// </summary>
        private void ClearOverlay()
        {
            OverlayText = "";
            OverlayTimeText = "";
            IsOverlayVisible = false;
        }
        
        private void UpdateLiveLobby(object sender, GameSelectedEventArgs eventArgs)
        {
            // Setting null first makes bound views see the image cleared, as a separate change,
            // before the new source is assigned.
            ImageSource = null;
            ImageSource = ImageSource.FromUri(Game.Image.GetUri(ImageType.Square));
            UpdateOverlayState();
            UpdateSeatIndicator();
        }

        private void RefreshLiveLobbyImages(object sender, GameSelectedEventArgs eventArgs)
        {
            // Adding the current time as a query value gives a URI that differs from the ones
            // built by earlier calls.
            ImageSource = ImageSource.FromUri(new Uri(Game.Image.GetUri(ImageType.Circle)+"?x="+DateTime.Now));
        }

        private void UpdateProviderJackpot(object sender, GameSelectedEventArgs eventArgs)
        {
            // Without a provider jackpot nothing changes. Otherwise the amount goes to the base
            // SetJackpotAmount, with null as its second argument.
            if (Game.ProviderJackpot != null)
            {
                SetJackpotAmount(Game.ProviderJackpot.Amount, null);
            }
        }

        protected override IEnumerable<string> FormatAttributes(IEnumerable<Models.Games.Attribute> attributes)
        {
            // On an unknown platform the tile shows no attributes at all.
            if (DeviceInfo.Platform == DevicePlatform.Unknown)
            {
                return new List<string>();
            }
        
            // Screens wider than 700 pixels keep the base formatting.
            if (AppHelper.PixelScreenSize.Width > 700d)
            {
                return base.FormatAttributes(attributes);
            }
        
            var list = new List<string>();
            foreach (var attribute in attributes)
            {
                // Narrow screens get one Name: Value string per attribute; for example, Name Lines
                // and Value 20 give Lines: 20.
                list.Add($"{attribute.Name}: {attribute.Value}");
            }
        
            return list;
        }
    }
}
