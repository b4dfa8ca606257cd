/*
 * Builds the overlay buttons for a video player (mute, size, pause and a labelled remove-from-top
 * button), each wrapped in a small frame, and fades those frames in and out. The constructor
 * creates only the controls whose flags are set, so the matching button and frame properties stay
 * null otherwise, and every later access is guarded by the same flag. Mute and pause drive the
 * shared CrossMediaManager.Current player, while size and remove-from-top only flip bindable
 * properties for the hosting view to bind to. Taps on the host's recognizer toggle visibility when
 * IsEnabled is true, and each mute, size or pause press pushes a shared hide deadline three
 * seconds forward so that only the latest press ends up hiding the controls.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Arena;
using MediaManager;
using MediaManager.Library;
using Sharpnado.MaterialFrame;
using Strings = ALVITIA.Native.Strings;
using Button = Xamarin.Forms.Button;

using Xamarin.Forms;

namespace ALVITIA.Native.Views.EventPage
{
    public class VideoPlayerControls: BindableObject
	{
        private Func<IMediaItem> _getMediaItemAction;
        /// <summary>
        /// Deadline after which a pending check may hide the controls; each call to
        /// ScheduleCheckForControlsToDisappear overwrites it, which turns earlier pending checks
        /// into no-ops.
        /// </summary>
        private DateTime _timeForControlsToDisappear;
        private Boolean _hasRemoveFromTopToggle;
        private Boolean _hasMuteToggle;
        private Boolean _hasSizeToggle;
        private Boolean _hasPauseToggle;

        /// <summary>
        /// Cached mute state, refreshed only in Volume_VolumeChanged; the mute command writes its
        /// inverse to the player.
        /// </summary>
        private Boolean _isMuted;
        /// <summary>
        /// Intended visibility, set before any animation starts so a hide still fading can notice
        /// that ShowControls ran in the meantime.
        /// </summary>
        private Boolean _areControlsVisible;

        public VideoPlayerControls(
            Boolean hasMuteToggle,
            Boolean hasSizeToggle,
            Boolean hasRemoveFromTopToggle,
            Boolean hasPauseToggle,
            TapGestureRecognizer showControlsTap,
            Func<IMediaItem> getMediaItemAction = null)
        {
            _hasMuteToggle = hasMuteToggle;
            _hasSizeToggle = hasSizeToggle;
            _hasPauseToggle = hasPauseToggle;
            _hasRemoveFromTopToggle = hasRemoveFromTopToggle;
            _getMediaItemAction = getMediaItemAction;

            // The recognizer belongs to the host view; its taps reach ToggleControls only while
            // IsEnabled is true.
            showControlsTap.Tapped += ShowControlsTap_Tapped;

            // Mute Toggle
            if (hasMuteToggle)
            {
                MuteToggleButton = CreateButton();
                // Subscribes to the shared player's volume events so the icon follows mute changes
                // from any source, not just this button.
                CrossMediaManager.Current.Volume.VolumeChanged += Volume_VolumeChanged;
                MuteToggleButton.Command = new Command(() =>
                {
                    this.ScheduleCheckForControlsToDisappear(3);

                    try
                    {
                        // The icon is not changed here; it follows from Volume_VolumeChanged, and
                        // any exception from the player is swallowed so a failed mute leaves the
                        // state unchanged.
                        CrossMediaManager.Current.Volume.Muted = !_isMuted;
                    }
                    catch { }
                });
                MuteToggleFrame = this.CreateButtonFrame();
                MuteToggleFrame.Content = MuteToggleButton;
                MuteToggleFrame.HorizontalOptions = LayoutOptions.Start;
                // Called directly once, with null event args, so the icon matches the player's
                // current mute state before any event arrives.
                this.Volume_VolumeChanged(this, null);
            }

            if (hasSizeToggle)
            {
                SizeToggleButton = this.CreateButton();
                SizeToggleButton.ImageSource = "Maximize";
                SizeToggleFrame = this.CreateButtonFrame();
                SizeToggleFrame.Content = SizeToggleButton;
                SizeToggleFrame.HorizontalOptions = LayoutOptions.End;
                SizeToggleButton.Command = new Command(() =>
                {
                    this.ScheduleCheckForControlsToDisappear(3);
                    // Setting IsMaximized runs HandleIsMaximizedPropertyChanged, which swaps the
                    // icon, and OneWayToSource pushes the new value out to the bound source.
                    this.IsMaximized = !this.IsMaximized;
                });
            }

            if (hasRemoveFromTopToggle)
            {
                RemoveFromTopButton = this.CreateButton();
                RemoveFromTopFrame = this.CreateButtonFrame();
                RemoveFromTopButton.ImageSource = "remove_from_top_icon";
                RemoveFromTopButton.Command = new Command(() =>
                {
                    // Both this command and the stack's tap recognizer flip the same property, so
                    // tapping the icon or its text has the same effect; neither reschedules
                    // hiding.
                    IsRemovedFromTop = !IsRemovedFromTop;
                });

                Arena.Label removeFromTopText = new Arena.Label
                {
                    Style = LabelStyles.Get(LabelStyleType.Body, font: LabelFont.Saira),
                    Text = Strings.RemoveFromTopButtonTitle,
                    TextColor = Color.White,
                    VerticalTextAlignment = TextAlignment.Center,
                };

                // The stack starts with only the button; the label is appended afterwards so the
                // text sits to the right of the icon.
                StackLayout removeFromTopButtonStack = new StackLayout()
                {
                    Padding = new Thickness(8, 0, 8, 0),
                    Spacing = 8,
                    Orientation = StackOrientation.Horizontal,
                    Children =
                    {
                        RemoveFromTopButton
                    },
                    GestureRecognizers = {
                        new TapGestureRecognizer
                        {
                            NumberOfTapsRequired = 1,
                            Command = new Xamarin.Forms.Command(() =>
                            {
                                IsRemovedFromTop = !IsRemovedFromTop;
                            })
                        }
                    }
                };

                removeFromTopButtonStack.Children.Add(removeFromTopText);

                RemoveFromTopFrame.Content = removeFromTopButtonStack;
                // The stack has no WidthRequest set, so this copies the default of -1, replacing
                // the 28 set in CreateButtonFrame and letting the frame size itself to the icon
                // and text.
                RemoveFromTopFrame.WidthRequest = removeFromTopButtonStack.WidthRequest;
                RemoveFromTopFrame.HorizontalOptions = LayoutOptions.End;
            }

            // Pause Toggle
            if (_hasPauseToggle)
            {
                PauseToggleButton = this.CreateButton();
                PauseToggleButton.Command = new Command(() =>
                {
                    this.ScheduleCheckForControlsToDisappear(3);

                    try
                    {
                        // IsPaused flips before the player is called, so its change handler swaps
                        // the icon even if the player call then throws.
                        IsPaused = !IsPaused;
                        if (IsPaused)
                        {
                            CrossMediaManager.Current.MediaPlayer.Pause();
                        }
                        else
                        {
                            // Resuming replays the item from the supplier; with no supplier or a
                            // null item nothing plays, although IsPaused is already false.
                            IMediaItem mediaItem = this._getMediaItemAction?.Invoke();
                            if (mediaItem != null)
                            {
                                CrossMediaManager.Current.MediaPlayer.Play(mediaItem);
                            }
                        }
                    }
                    catch { }
                });
                this.PauseToggleFrame = this.CreateButtonFrame();
                PauseToggleButton.ImageSource = "pause_icon";
                PauseToggleFrame.Content = PauseToggleButton;
                PauseToggleFrame.HorizontalOptions = LayoutOptions.Start;
            }
        }

        public Button MuteToggleButton { get; }
        public Button SizeToggleButton { get; }
        public Button PauseToggleButton { get; }
        public Button RemoveFromTopButton { get; }
        public Frame MuteToggleFrame { get; }
        public Frame SizeToggleFrame { get; }
        public Frame RemoveFromTopFrame { get; }
        public Frame PauseToggleFrame { get; }

		#region Bindable Properties

		/// <summary>
		/// Two-way so the host can reset it and also observe presses of the remove-from-top button.
		/// </summary>
		public static readonly BindableProperty IsRemovedFromTopProperty =
			BindableProperty.Create(
				nameof(IsRemovedFromTop),
				typeof(Boolean),
				typeof(VideoPlayerControls),
                defaultValue: false,
				defaultBindingMode: BindingMode.TwoWay);

		public Boolean IsRemovedFromTop
        {
	        get
	        {
	            return (Boolean)GetValue(IsRemovedFromTopProperty);
	        }
	        set
	        {
	            SetValue(IsRemovedFromTopProperty, value);
	        }
        }

        /// <summary>
        /// Gates both tap toggling and the reaction to IsSticked changes; when false, visibility
        /// changes only through button presses and their timed hide.
        /// </summary>
        public static readonly BindableProperty IsEnabledProperty =
			BindableProperty.Create(
				nameof(IsEnabled),
				typeof(Boolean),
				typeof(VideoPlayerControls),
				defaultBindingMode: BindingMode.OneWay
			);
		public Boolean IsEnabled {
			get {
				return (Boolean)GetValue(IsEnabledProperty);
			}
			set {
				SetValue(IsEnabledProperty, value);
			}
		}

		/// <summary>
		/// OneWayToSource: the size button is the writer, and the bound source only receives the
		/// value.
		/// </summary>
		public static readonly BindableProperty IsMaximizedProperty =
			BindableProperty.Create(
				nameof(IsMaximized),
				typeof(Boolean),
				typeof(VideoPlayerControls),
				defaultBindingMode: BindingMode.OneWayToSource,
				propertyChanged: HandleIsMaximizedPropertyChanged);
		private static void HandleIsMaximizedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as VideoPlayerControls).UpdateIsMaximized();
		}
		public Boolean IsMaximized {
			get {
				return (Boolean)GetValue(IsMaximizedProperty);
			}
			set {
				SetValue(IsMaximizedProperty, value);
			}
		}

		public static readonly BindableProperty IsStickedProperty =
			BindableProperty.Create(
				nameof(IsSticked),
				typeof(Boolean),
				typeof(VideoPlayerControls),
				defaultBindingMode: BindingMode.OneWay,
                propertyChanged: HandleIsStickedPropertyChanged);
		/// <summary>
		/// A change of IsSticked in either direction toggles visibility, for example showing hidden
		/// controls, which then include the remove-from-top frame when it is now sticked and not
		/// yet removed.
		/// </summary>
		private static void HandleIsStickedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var controls = bindable as VideoPlayerControls;
			if (controls.IsEnabled)
			{
				controls.ToggleControls();
			}
		}
		public Boolean IsSticked {
			get {
				return (Boolean)GetValue(IsStickedProperty);
			}
			set {
				SetValue(IsStickedProperty, value);
			}
		}

		public static readonly BindableProperty IsPausedProperty =
			BindableProperty.Create(
				nameof(IsPaused),
				typeof(Boolean),
				typeof(VideoPlayerControls),
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: HandleIsPausedPropertyChanged);
        private static void HandleIsPausedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
			var controls = bindable as VideoPlayerControls;
			// Needed because IsPaused can be set by binding even when no pause button was created
			// and PauseToggleButton is null.
			if (controls._hasPauseToggle)
			{
				controls.PauseToggleButton.ImageSource = controls.IsPaused ? "play_icon" : "pause_icon";
			}
        }
        public Boolean IsPaused {
			get {
				return (Boolean)GetValue(IsPausedProperty);
			}
			set {
				SetValue(IsPausedProperty, value);
			}
		}
		#endregion

        /// <summary>
        /// Shows every created frame except remove-from-top, which appears only while sticked and
        /// not yet removed, and schedules a hide three seconds later.
        /// </summary>
        public void ShowControls()
        {
            this.ScheduleCheckForControlsToDisappear(3);
            this._areControlsVisible = true;

            Device.BeginInvokeOnMainThread(async () =>
            {
                var taskList = new List<Task>();

                if (this._hasSizeToggle)
                {
                    // Opacity is reset to 0 before making the frame visible so the fade always
                    // starts from transparent, even when a hide was interrupted half faded.
                    this.SizeToggleFrame.Opacity = 0;
                    this.SizeToggleFrame.IsVisible = true;
                    taskList.Add(this.SizeToggleFrame.FadeTo(1, 250, Easing.CubicInOut));
                }

                if (this._hasMuteToggle)
                {
                    this.MuteToggleFrame.Opacity = 0;
                    this.MuteToggleFrame.IsVisible = true;
                    taskList.Add(this.MuteToggleFrame.FadeTo(1, 250, Easing.CubicInOut));
                }

                // Pause Toggle
                if (this._hasPauseToggle)
                {
                    this.PauseToggleFrame.Opacity = 0;
                    this.PauseToggleFrame.IsVisible = true;
                    taskList.Add(this.PauseToggleFrame.FadeTo(1, 250, Easing.CubicInOut));
                }

                // The remove-from-top frame is offered only while the player is sticked and has
                // not already been removed.
                if (_hasRemoveFromTopToggle && IsSticked && !this.IsRemovedFromTop)
                {
                    this.RemoveFromTopFrame.Opacity = 0;
                    this.RemoveFromTopFrame.IsVisible = true;
                    taskList.Add(this.RemoveFromTopFrame.FadeTo(1, 250, Easing.CubicInOut));
                }

                await Task.WhenAll(taskList);
            });
        }

        /// <summary>
        /// Keeps the size icon in step with IsMaximized: Minimize while maximized, Maximize
        /// otherwise; without a size button there is nothing to update.
        /// </summary>
        private void UpdateIsMaximized()
        {
            if (!this._hasSizeToggle)
            {
                return;
            }

			if (IsMaximized)
			{
				this.SizeToggleButton.ImageSource = "Minimize";
			}
			else
			{
                this.SizeToggleButton.ImageSource = "Maximize";
            }
		}

        /// <summary>
        /// Android gets a plain translucent Frame, other platforms a dark blurred MaterialFrame;
        /// both start hidden, 28 by 28 with an 8 margin, anchored to the bottom.
        /// </summary>
        private Frame CreateButtonFrame()
        {
            if (Device.RuntimePlatform == "Android")
            {
                var frame = new Frame
                {
                    BackgroundColor = ArenaColors.Get(ColorName.Grey, 800, 0.6f),
                    Padding = 0,
                    VerticalOptions = LayoutOptions.End,
                    HeightRequest = 28,
                    WidthRequest = 28,
                    Margin = 8,
                    IsVisible = false,
                    HasShadow = false,
                };

                return frame;
            }
            else
            {
                var frame = new MaterialFrame
                {
                    MaterialTheme = MaterialFrame.Theme.Dark,
                    MaterialBlurStyle = MaterialFrame.BlurStyle.ExtraLight,
                    Padding = 0,
                    VerticalOptions = LayoutOptions.End,
                    HeightRequest = 28,
                    WidthRequest = 28,
                    Margin = 8,
                    IsVisible = false,
                };

                return frame;
            }
        }

        private Button CreateButton()
        {
            var button = new Button
            {
                BackgroundColor = Color.Transparent
            };

            return button;
        }

        private void Volume_VolumeChanged(object sender, MediaManager.Volume.VolumeChangedEventArgs e)
        {
            try
            {
                // Comparing with true makes a missing manager or volume count as not muted instead
                // of throwing.
                this._isMuted = CrossMediaManager.Current?.Volume?.Muted == true;
                // The icon names the action the next press performs, so a muted player shows
                // Unmute.
                MuteToggleButton.ImageSource = _isMuted ? "Unmute" : "Mute";
            }
            catch { }
        }

        private void ScheduleCheckForControlsToDisappear(int numSeconds)
        {
            // Example: a press at t=0 sets the deadline to 3 s and a press at t=2 moves it to 5 s;
            // the first check runs at t=3, finds the time before 5 and skips, and the second check
            // at t=5 hides the controls.
            this._timeForControlsToDisappear = DateTime.Now.AddSeconds(numSeconds);

            // The wait runs asynchronously on the main thread, so the later hide and its frame
            // changes also happen there.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Task.Delay(numSeconds * 1000);
                this.CheckIfControlsShouldDisappear();
            });
        }

        private void CheckIfControlsShouldDisappear()
        {
            // Using >= lets a check that fires exactly at the deadline hide.
            if (DateTime.Now >= this._timeForControlsToDisappear)
            {
                this.HideControls();
            }
        }

        private void ToggleControls()
        {
            // Decides by the intended state, not by frame visibility, so a toggle during a fade
            // reverses whatever was last requested.
            if (this._areControlsVisible)
            {
                HideControls();
            }
            else
            {
                ShowControls();
            }
        }

        private void HideControls()
        {
            this._areControlsVisible = false;

            Device.BeginInvokeOnMainThread(async () =>
            {
                var taskList = new List<Task>();

                // Full Screen
                if (this._hasSizeToggle)
                {
                    // The remove-from-top frame is faded even if ShowControls never showed it;
                    // fading a hidden frame changes nothing visible.
                    taskList.Add(this.SizeToggleFrame.FadeTo(0, 250, Easing.CubicInOut));
                }

                // Mute
                if (this._hasMuteToggle)
                {
                    taskList.Add(this.MuteToggleFrame.FadeTo(0, 250, Easing.CubicInOut));
                }

                // Pause Toggle
                if (this._hasPauseToggle)
                {
                    taskList.Add(this.PauseToggleFrame.FadeTo(0, 250, Easing.CubicInOut));
                }

                // Remove from Top Toggle
                if (this._hasRemoveFromTopToggle)
                {
                    taskList.Add(this.RemoveFromTopFrame.FadeTo(0, 250, Easing.CubicInOut));
                }

                await Task.WhenAll(taskList);

                // If ShowControls ran while these fades were running, the frames are left visible,
                // since its own fade-in now controls their opacity.
                if (this._areControlsVisible) 
                { 
                    return; 
                }

                // Full Screen
                if (this._hasSizeToggle)
                {
                    // Frames are hidden only after the fade ends so they disappear smoothly
                    // instead of vanishing at once, and hidden frames no longer take taps.
                    this.SizeToggleFrame.IsVisible = false;
                }

                // Mute
                if (this._hasMuteToggle)
                {
                    this.MuteToggleFrame.IsVisible = false;
                }

                // Pause Toggle
                if (this._hasPauseToggle)
                {
                    this.PauseToggleFrame.IsVisible = false;
                }

                // Remove from Top Toggle
                if (this._hasRemoveFromTopToggle)
                {
                    this.RemoveFromTopFrame.IsVisible = false;
                }
            });
        }

        private void ShowControlsTap_Tapped(object sender, EventArgs e)
        {
            if (this.IsEnabled)
            {
                this.ToggleControls();
            }
        }

	}
}
