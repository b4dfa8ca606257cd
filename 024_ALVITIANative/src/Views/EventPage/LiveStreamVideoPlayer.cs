/*
 * Displays a live HLS stream inside a grid, layering a black video frame, a grey or blurred cover,
 * a play button with a loading spinner, an error panel and a row of player controls. Setting
 * StreamUrl extracts a media item on the main thread and clears the loading state. The play button
 * then sets IsPlaying, which swaps in a fresh VideoView and, for fixed-size players, stops any
 * current playback and starts the item through GamingMediaManager. State events from the shared
 * CrossMediaManager singleton feed back into IsLoading, IsPaused and IsPlaying. Size-toggleable
 * players ignore IsError, hide the loading visuals and only stop playback when IsPlaying turns
 * off.
 */
using System;
using System.Windows.Input;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.Models;
using MediaManager;
using MediaManager.Forms;
using MediaManager.Library;
using MediaManager.Playback;
using Sharpnado.MaterialFrame;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.EventPage
{
    public class LiveStreamVideoPlayer : Grid
    {
        #region Bindable properties

        public static readonly BindableProperty StreamUrlProperty =
            BindableProperty.Create(nameof(StreamUrl), typeof(string), typeof(LiveStreamVideoPlayer), default(string), BindingMode.OneWay, propertyChanged: HandleStreamUrlPropertyChanged);

        public static readonly BindableProperty ErrorTextProperty =
            BindableProperty.Create(nameof(ErrorText), typeof(string), typeof(LiveStreamVideoPlayer), default(string), BindingMode.OneWay, propertyChanged: HandleErrorTextPropertyChanged);

        public static readonly BindableProperty ErrorButtonTextProperty =
            BindableProperty.Create(nameof(ErrorButtonText), typeof(string), typeof(LiveStreamVideoPlayer), default(string), BindingMode.OneWay, propertyChanged: HandleErrorButtonTextPropertyChanged);

        public static readonly BindableProperty ErrorCommandProperty =
            BindableProperty.Create(nameof(ErrorCommand), typeof(Command), typeof(LiveStreamVideoPlayer), default(Command), BindingMode.OneWay, propertyChanged: HandleErrorCommandPropertyChanged);

        public static readonly BindableProperty IsErrorProperty =
            BindableProperty.Create(nameof(IsError), typeof(bool), typeof(LiveStreamVideoPlayer), null, BindingMode.OneWay, propertyChanged: HandleIsErrorPropertyChanged);

        /// <summary>
        /// OneWayToSource because this control owns the value: the play button and player events
        /// set it, and a binding only reports it outward to the view model.
        /// </summary>
        public static readonly BindableProperty IsPlayingProperty =
            BindableProperty.Create(nameof(IsPlaying), typeof(bool), typeof(LiveStreamVideoPlayer), false, BindingMode.OneWayToSource, propertyChanged: HandleIsPlayingPropertyChanged);

        public static readonly BindableProperty IsStickedProperty =
            BindableProperty.Create(nameof(IsSticked), typeof(bool), typeof(LiveStreamVideoPlayer), false, BindingMode.OneWay);

        /// <summary>
        /// TwoWay so the player's pause and stop events can write it back out. While it is true,
        /// turning IsPlaying off leaves the video view and cover untouched.
        /// </summary>
        public static readonly BindableProperty IsPausedProperty =
            BindableProperty.Create(nameof(IsPaused), typeof(bool), typeof(LiveStreamVideoPlayer), false, BindingMode.TwoWay);

        public static readonly BindableProperty IsRemovedFromTopProperty =
            BindableProperty.Create(nameof(IsRemovedFromTop), typeof(bool), typeof(LiveStreamVideoPlayer), false, BindingMode.OneWay);

        public static readonly BindableProperty RemoveFromTopCommandProperty =
            BindableProperty.Create(nameof(RemoveFromTopCommand), typeof(ICommand), typeof(LiveStreamVideoPlayer), default(ICommand), BindingMode.OneWay);

        #endregion

        #region Controls

        ActivityIndicator _activityIndicator;
        Frame _toggleSizeFrame;
        Frame _toggleMuteFrame;
        Frame _togglePauseFrame;
        Frame _removeFromTopFrame;
        View _coverFrame;
        Frame _streamingFrame;
        StackLayout _playButton;
        Arena.Button _errorButton;
        Xamarin.Forms.Button _playButtonButton;
        StackLayout _errorLabelAndButtonStackLayout;
        Label _errorLabel;
        /// <summary>
        /// True selects the size-toggleable mode: the size toggle is shown instead of
        /// remove-from-top, corners are 4 instead of 8, the loading and error visuals are
        /// suppressed, and this class does not start playback itself.
        /// </summary>
        bool _canSizeBeToggled;
        /// <summary>
        /// Built from StreamUrl once extraction finishes, so it stays null until then. It is handed
        /// to the controls through a delegate and played by UpdateIsPlaying.
        /// </summary>
        IMediaItem _mediaItem;
        bool _isLoading;

        public VideoPlayerControls VideoPlayerControls { get; }

        public bool IsPlaying
        {
            get => (bool)GetValue(IsPlayingProperty);
            set => SetValue(IsPlayingProperty, value);
        }

        public bool IsSticked
        {
            get => (bool)GetValue(IsStickedProperty);
            set => SetValue(IsStickedProperty, value);
        }

        public bool IsPaused
        {
            get => (bool)GetValue(IsPausedProperty);
            set => SetValue(IsPausedProperty, value);
        }

        public bool IsRemovedFromTop
        {
            get => (bool)GetValue(IsRemovedFromTopProperty);
            set => SetValue(IsRemovedFromTopProperty, value);
        }

        /// <summary>
        /// A plain property rather than a bindable one; the equality check makes UpdateIsLoading
        /// run only on a real change.
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                if (_isLoading != value)
                {
                    _isLoading = value;
                    UpdateIsLoading();
                }
            }
        }

        #endregion

        public LiveStreamVideoPlayer(double heightRequest, bool canSizeBeToggled, bool hasPauseToggle)
        {
            IsClippedToBounds = false;
            HeightRequest = heightRequest;
            _canSizeBeToggled = canSizeBeToggled;

            // The video library is initialised at most once per app; later players skip this.
            if (!NativeApp.IsVideoLibraryInitialized)
            {
                NativeApp.InitializeVideoLibrary();
            }

            // One recognizer is shared: it goes to the controls and is also attached to this grid,
            // so a tap anywhere on the player reaches them.
            var tapGestureRecognizer = new TapGestureRecognizer();

            VideoPlayerControls = new VideoPlayerControls(
                true, 
                _canSizeBeToggled,
                true,
                hasPauseToggle,
                tapGestureRecognizer,
                () =>
                {
                    // Read at call time, so the controls see the item that UpdateStreamUrl assigns
                    // later, not the null present during construction.
                    return _mediaItem;
                });
            _toggleMuteFrame = VideoPlayerControls.MuteToggleFrame;
            _toggleSizeFrame = VideoPlayerControls.SizeToggleFrame;
            _removeFromTopFrame = VideoPlayerControls.RemoveFromTopFrame;
            _togglePauseFrame = VideoPlayerControls.PauseToggleFrame;

            // The controls are enabled only while IsPlaying is true.
            VideoPlayerControls.SetBinding(ALVITIA.Native.Views.EventPage.VideoPlayerControls.IsEnabledProperty, new Binding("IsPlaying", source: this));
            VideoPlayerControls.SetBinding(ALVITIA.Native.Views.EventPage.VideoPlayerControls.IsRemovedFromTopProperty, new Binding("IsRemovedFromTop", source: this));
            VideoPlayerControls.SetBinding(ALVITIA.Native.Views.EventPage.VideoPlayerControls.IsStickedProperty, new Binding("IsSticked", source: this));
            VideoPlayerControls.SetBinding(ALVITIA.Native.Views.EventPage.VideoPlayerControls.IsPausedProperty, new Binding("IsPaused", source: this));

            GestureRecognizers.Add(tapGestureRecognizer);

            // These settings apply to the global media manager, so they affect every player and
            // not just this instance.
            CrossMediaManager.Current.MediaPlayer.VideoAspect = MediaManager.Video.VideoAspectMode.AspectFill;
            CrossMediaManager.Current.KeepScreenOn = true;

            _streamingFrame = new Frame
            {
                Padding = 0,
                HasShadow = canSizeBeToggled,
                CornerRadius = GetCornerRadius(),
                BackgroundColor = Color.Black,
                IsClippedToBounds = true,
            };

            // Android gets a plain grey BoxView as the cover; other platforms get a dark
            // acrylic-blur MaterialFrame.
            if (Device.RuntimePlatform == "Android")
            {
                _coverFrame = new BoxView {
                    Color = ArenaColors.Get(ColorName.Grey, 800),
                    CornerRadius = GetCornerRadius(),
                };
            }
            else
            {
                _coverFrame = new MaterialFrame
                {
                    Padding = 0,
                    IsEnabled = false,
                    MaterialBlurStyle = MaterialFrame.BlurStyle.Dark,
                    MaterialTheme = MaterialFrame.Theme.AcrylicBlur,
                    CornerRadius = GetCornerRadius(),
                };
            }

            _playButton = new StackLayout();
            var playButtonIconGrid = new Grid();

            // The top margin centres the 64-point button vertically, because VerticalOptions is
            // Start. For example, heightRequest 200 gives (200 - 64) / 2 = 68.
            _playButtonButton = new Xamarin.Forms.Button
            {
                HeightRequest = 64,
                WidthRequest = 64,
                Margin = new Thickness(0, (HeightRequest - 64) / 2, 0, 0),
                Padding = new Thickness(2, 0, -2, 0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                BackgroundColor = ArenaColors.Get(ColorName.Black, opacity: 0.15f),
                CornerRadius = 32,
                ImageSource = "Play",
                Command = new Command(() =>
                {
                    // Without a URL, tapping does nothing. With one, the command only flips
                    // IsPlaying, and UpdateIsPlaying does the actual work.
                    if (StreamUrl != null)
                    {
                        IsPlaying = true;
                    }
                }),
            };
            playButtonIconGrid.Children.Add(_playButtonButton);

            // Shares the grid cell with the play button, and UpdateIsLoading shows one or the
            // other. For a height of 200 its top margin is (200 - 32) / 2 = 84.
            _activityIndicator = new ActivityIndicator
            {
                HeightRequest = 32,
                WidthRequest = 32,
                Margin = new Thickness(0, (HeightRequest - 32) / 2, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                IsVisible = false,
            };
            playButtonIconGrid.Children.Add(_activityIndicator);
            _playButton.Children.Add(playButtonIconGrid);

            // Its colours come from CreateButtonColorTheme. Its text and command arrive later
            // through ErrorButtonText and ErrorCommand.
            _errorButton = new Arena.Button
            {
                ButtonStyle = ButtonStyleEnum.Secondary,
                ButtonSize = ButtonSizeEnum.S,
                ButtonWidth = ButtonWidthEnum.Auto,
                HorizontalOptions = LayoutOptions.Center,
                ColorTheme = CreateButtonColorTheme(),
            };
            _errorLabel = new Label
            {
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium),
                TextColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(24, 52, 24, 0),
            };
            _errorLabelAndButtonStackLayout = new StackLayout
            {
                Spacing = 16,
                IsVisible = false,
            };
            _errorLabelAndButtonStackLayout.Children.Add(_errorLabel);
            _errorLabelAndButtonStackLayout.Children.Add(_errorButton);

            // Insertion order sets the z-order: the video frame is at the bottom, the cover sits
            // over it, then the control row, the size or remove frame, the error panel, and the
            // play button on top.
            Children.Add(_streamingFrame);
            Children.Add(_coverFrame);

            var videoPlayerControlsFrameLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.End,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
            };

            // The mute frame is checked for null before use, unlike the other frames taken from
            // VideoPlayerControls.
            if (_toggleMuteFrame != null)
            {
                _toggleMuteFrame.Margin = new Thickness(8, 8, 6, 8);
                videoPlayerControlsFrameLayout.Children.Add(_toggleMuteFrame);
            }

            // The pause frame is added only when the same flag was passed to VideoPlayerControls
            // above.
            if (hasPauseToggle)
            {
                _togglePauseFrame.Margin = new Thickness(6, 8, 8, 8);
                videoPlayerControlsFrameLayout.Children.Add(_togglePauseFrame);
            }

            Children.Add(videoPlayerControlsFrameLayout);

            // Exactly one of the size toggle or the remove-from-top frame is added, depending on
            // the mode.
            if (canSizeBeToggled)
            {
                Children.Add(_toggleSizeFrame);
            }
            else
            {
                Children.Add(_removeFromTopFrame);
            }

            Children.Add(_errorLabelAndButtonStackLayout);
            Children.Add(_playButton);

            // _isLoading starts false, so this assignment does run UpdateIsLoading. A fixed-size
            // player therefore shows the spinner until UpdateStreamUrl clears it, and a toggleable
            // one hides all overlay pieces.
            IsLoading = true;
        }

        #region Properties

        private static void HandleStreamUrlPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as LiveStreamVideoPlayer).UpdateStreamUrl();
        }

        public string StreamUrl
        {
            get => (string)GetValue(StreamUrlProperty);
            set => SetValue(StreamUrlProperty, value);
        }

        private static void HandleErrorTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as LiveStreamVideoPlayer).UpdateErrorText();
        }

        public string ErrorText
        {
            get => (string)GetValue(ErrorTextProperty);
            set => SetValue(ErrorTextProperty, value);
        }

        private static void HandleErrorButtonTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as LiveStreamVideoPlayer).UpdateErrorButtonText();
        }

        public string ErrorButtonText
        {
            get => (string)GetValue(ErrorButtonTextProperty);
            set => SetValue(ErrorButtonTextProperty, value);
        }

        private static void HandleErrorCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as LiveStreamVideoPlayer).UpdateErrorCommand();
        }

        public Command ErrorCommand
        {
            get => (Command)GetValue(ErrorCommandProperty);
            set => SetValue(ErrorCommandProperty, value);
        }

        private static void HandleIsErrorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as LiveStreamVideoPlayer).UpdateIsError();
        }

        public bool IsError
        {
            get => (bool)GetValue(IsErrorProperty);
            set => SetValue(IsErrorProperty, value);
        }

        public ICommand RemoveFromTopCommand
        {
            get => (ICommand)GetValue(RemoveFromTopCommandProperty);
            set => SetValue(RemoveFromTopCommandProperty, value);
        }

#endregion

        #region Private methods

        private static void HandleIsPlayingPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as LiveStreamVideoPlayer).UpdateIsPlaying();
        }

        /// <summary>
        /// Builds a ButtonStyleModel style with grey starting and pressed colours, white text and
        /// 0.6 opacity, stored under the dk_button_secondary key. The A_GREY_600 and A_GREY_700
        /// entries must exist in the application resources, or the dictionary indexer throws.
        /// </summary>
        private ResourceDictionary CreateButtonColorTheme()
        {
            var style = new Style(typeof(ButtonStyleModel));
            style.Setters.Add(ButtonStyleModel.StartingColorProperty, Application.Current.Resources["A_GREY_600"]);
            style.Setters.Add(ButtonStyleModel.PressedColorProperty, Application.Current.Resources["A_GREY_700"]);
            style.Setters.Add(ButtonStyleModel.TextColorProperty, Color.White);
            style.Setters.Add(ButtonStyleModel.OpacityProperty, 0.6);
            var resourceDictionary = new ResourceDictionary();
            resourceDictionary.Add("dk_button_secondary", style);
            return resourceDictionary;
        }

        private void UpdateStreamUrl()
        {
            // A null URL is ignored, so clearing StreamUrl keeps the previous _mediaItem.
            if (StreamUrl == null)
            {
                return;
            }

            // The URL is copied so that the queued work uses the value present now, even if
            // StreamUrl changes before it runs.
            var streamUrl = StreamUrl;
            // Extraction runs asynchronously on the main thread and tags the item as HLS. Clearing
            // IsLoading then swaps the spinner for the play button. If the URL changes quickly,
            // whichever extraction finishes last sets _mediaItem.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var mediaItem = await CrossMediaManager.Current.Extractor.CreateMediaItem(streamUrl);
                mediaItem.MediaType = MediaType.Hls;
                _mediaItem = mediaItem;
                IsLoading = false;
            });
        }

        private void UpdateErrorText()
        {
            _errorLabel.Text = ErrorText;
        }

        /// <summary>
        /// Blank text shows a spinner on the button instead of text. For example, "" while not
        /// loading sets IsLoading and returns, leaving the old text; a later "Retry" clears the
        /// spinner and shows "Retry". A second blank value while the button is already loading
        /// falls through: the spinner is turned off and the blank text is shown.
        /// </summary>
        private void UpdateErrorButtonText()
        {
            if (!_errorButton.IsLoading && string.IsNullOrWhiteSpace(ErrorButtonText))
            {
                _errorButton.IsLoading = true;
                return;
            }
            else if (_errorButton.IsLoading)
            {
                _errorButton.IsLoading = false;
            }
            _errorButton.Text = ErrorButtonText;
        }

        private void UpdateErrorCommand()
        {
            _errorButton.Command = ErrorCommand;
        }

        private void UpdateIsError()
        {
            // Toggleable players ignore IsError entirely.
            if (_canSizeBeToggled)
            {
                return;
            }

            // Any change of IsError, to true or to false, stops playing and shows the cover. The
            // flag then decides whether the error panel or the play button is visible.
            IsPlaying = false;
            _coverFrame.IsVisible = true;
            if (IsError)
            {
                _errorLabelAndButtonStackLayout.IsVisible = true;
                _playButton.IsVisible = false;
            }
            else
            {
                _errorLabelAndButtonStackLayout.IsVisible = false;
                _playButton.IsVisible = true;
            }
        }

        private void UpdateIsPlaying()
        {
            // When IsPlaying becomes false while IsPaused is true, neither branch runs, so the
            // video view and overlay stay as they are.
            if (IsPlaying)
            {
                (_streamingFrame.Content as VideoView)?.Dispose();
                _streamingFrame.Content = new VideoView { IsEnabled = false };
                _coverFrame.IsVisible = false;
                _playButton.IsVisible = false;
                // Toggleable players only swap in the view here; subscribing and starting playback
                // happen in fixed-size mode only.
                if (!_canSizeBeToggled)
                {
                    // Removing before adding keeps a single copy of each handler on the global
                    // singleton when IsPlaying is toggled repeatedly.
                    CrossMediaManager.Current.MediaItemFinished -= Current_MediaItemFinished;
                    CrossMediaManager.Current.StateChanged -= Current_StateChanged;
                    CrossMediaManager.Current.MediaItemFinished += Current_MediaItemFinished;
                    CrossMediaManager.Current.StateChanged += Current_StateChanged;
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        var mediaItem = _mediaItem as MediaItem;

                        if (mediaItem != null)
                        {
                            // Any current playback is stopped first, so the new item plays alone.
                            if (CrossMediaManager.Current.IsPlaying())
                            {
                                await GamingMediaManager.Stop();
                            }

                            // The spinner shows until a Playing state event clears IsLoading.
                            IsLoading = true;
                            await GamingMediaManager.Play(mediaItem);
                        }
                        else
                        {
                            // With no extracted item yet, IsPlaying reverts to false, which runs
                            // the else branch and brings the cover and play button back.
                            IsPlaying = false;
                        }
                    });
                }
            }
            else if (!IsPaused)
            {
                (_streamingFrame.Content as VideoView)?.Dispose();
                // Only StateChanged is removed here; Current_MediaItemFinished removes itself when
                // it fires.
                CrossMediaManager.Current.StateChanged -= Current_StateChanged;
                // Toggleable players just stop the shared player. Fixed-size ones instead hide the
                // mute toggle, show the cover and restore the play button, unless the error panel
                // is showing.
                if (_canSizeBeToggled)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await GamingMediaManager.Stop();
                    });
                }
                else
                {
                    if (_toggleMuteFrame != null)
                    {
                        _toggleMuteFrame.IsVisible = false;
                    }
                    _coverFrame.IsVisible = true;
                    if (!IsError)
                    {
                        _playButton.IsVisible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Toggleable players use 4-point corners and fixed-size ones use 8.
        /// </summary>
        private float GetCornerRadius()
        {
            return _canSizeBeToggled ? 4 : 8;
        }

        private void UpdateIsLoading()
        {
            // In toggleable mode the loading state has no visual effect: the play button, cover
            // and spinner are all hidden and the spinner is stopped.
            if (_canSizeBeToggled)
            {
                _playButton.IsVisible = false;
                _coverFrame.IsVisible = false;
                _activityIndicator.IsVisible = false;
                _playButtonButton.IsVisible = false;
                _activityIndicator.IsRunning = false;
                return;
            }

            // This only swaps the play button and the spinner within the play area. Whether that
            // area is visible at all is set by UpdateIsPlaying and UpdateIsError.
            if (IsLoading)
            {
                _playButtonButton.IsVisible = false;
                _activityIndicator.IsRunning = true;
                _activityIndicator.IsVisible = true;
            }
            else
            {
                _activityIndicator.IsVisible = false;
                _playButtonButton.IsVisible = true;
                _activityIndicator.IsRunning = false;
            }
        }

        /// <summary>
        /// Setting IsPlaying false runs UpdateIsPlaying's stop branch. The handler then
        /// unsubscribes and is re-added on the next play.
        /// </summary>
        private void Current_MediaItemFinished(object sender, MediaManager.Media.MediaItemEventArgs e)
        {
            IsPlaying = false;
            CrossMediaManager.Current.MediaItemFinished -= Current_MediaItemFinished;
        }

        /// <summary>
        /// Events come from the global media manager, so any playback reaches this player while it
        /// is subscribed. Stopped marks the player as paused on a backgrounded Android app,
        /// otherwise ends playing unless paused. Paused marks IsPaused only while playing.
        /// Buffering shows the spinner. Playing clears it and either stops playback this player no
        /// longer wants or clears IsPaused.
        /// </summary>
        private void Current_StateChanged(object sender, StateChangedEventArgs e)
        {
            var state = e.State;
            if (state == MediaManager.Player.MediaPlayerState.Stopped)
            {
                // Marking the player as paused instead of clearing IsPlaying keeps the view and
                // overlay intact while the Android app is in the background.
                if (Device.RuntimePlatform == "Android" && NativeApp.Instance.IsAppBackgrounded)
                {
                    IsPaused = true;
                    return;
                }

                if (!IsPaused)
                {
                    IsPlaying = false;
                    return;
                }

                return;
            }

            if (state == MediaManager.Player.MediaPlayerState.Paused)
            {
                if (IsPlaying)
                {
                    IsPaused = true;
                }
                return;
            }

            if (state == MediaManager.Player.MediaPlayerState.Buffering)
            {
                IsLoading = true;
                return;
            }

            if (state == MediaManager.Player.MediaPlayerState.Playing)
            {
                IsLoading = false;
                if (!IsPlaying)
                {
                    // The player reported Playing although this instance no longer wants playback,
                    // so the shared player is stopped.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await GamingMediaManager.Stop();
                    });
                    return;
                }
                IsPaused = false;
                return;
            }
        }

#endregion
    }
}
