/*
 * Shows one content view over a dimmed, tappable backdrop, either sliding up from below the screen
 * or rising and fading in near the centre, and animates it away again. Show sets the view's start
 * offset, pushes the page modally without platform animation, then waits on _showAnimationTCS,
 * which OnAppearing completes when its open animation ends. Dismiss runs the reverse animation,
 * pops the page only if it is topmost, and calls OnDismiss before or after depending on
 * ExecuteDismissLogicAfter. The static IsCloseBackgroundModalPagePresented flag is shared by all
 * instances and recomputed from the modal stack whenever one disappears.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using ContentPage = ALVITIA.Native.Arena.ContentPage;
using Grid = Xamarin.Forms.Grid;
using Page = Xamarin.Forms.Page;
using View = Xamarin.Forms.View;
using Button = Xamarin.Forms.Button;

namespace ALVITIA.Native.Pages
{
	public class CloseBackgroundModalPage : ContentPage
	{
		private BoxView _background;
		private double _startingTranslationY;

		/// <summary>
		/// Timing and easing depend on which content property is set; centred content opens and
		/// closes faster with the symmetric CubicInOut curve.
		/// </summary>
		uint _animateOpenDuration => AppearFromCenterContent != null ? 250u : 400u;
		uint _animateCloseDuration => AppearFromCenterContent != null ? 200u : 300u;

		Easing _animateOpenEasing => AppearFromCenterContent != null ? Easing.CubicInOut : Easing.CubicOut;
		Easing _animateCloseEasing => AppearFromCenterContent != null ? Easing.CubicInOut : Easing.CubicIn;

		public static uint ANIMATION_RATE => Device.RuntimePlatform == Device.Android ? 100u : 16u;
		private View _slideFromBottomContent;
		private View _appearFromCenterContent;
		/// <summary>
		/// Set true by Show and OnAppearing; OnDisappearing and a failed push reset it to whether
		/// any other instance is still on the modal stack.
		/// </summary>
		public static bool IsCloseBackgroundModalPagePresented { get; set; } = false;
		public bool IsDismissable { get; set; } = true; // May want to prevent background click or even back button press soon after showing initially
		/// <summary>
		/// When false, OnDismiss runs at the start of every Dismiss call, even a repeated one; when
		/// true, it runs only after this page has actually been popped.
		/// </summary>
		public bool ExecuteDismissLogicAfter = false;
		/// <summary>
		/// Created by Show; completed with true when the open animation ends, or with false when a
		/// newer Show replaces it or a dismissed page reappears.
		/// </summary>
		private TaskCompletionSource<bool> _showAnimationTCS;
		private readonly INavigationContext _navigationContext = NativeApp.Instance.DependencyLocator.Get<INavigationContext>();

		public CloseBackgroundModalPage()
		{
			var page = CreatePageContent();
			Content = page;
			this.On<Xamarin.Forms.PlatformConfiguration.iOS>().SetModalPresentationStyle(UIModalPresentationStyle.OverFullScreen);
			BackgroundColor = Color.Transparent;
		}

		/// <summary>
		/// Tablets add 64 to the content's top margin, and the animations subtract the same 64 from
		/// TranslationY, so the laid-out position is unchanged.
		/// </summary>
		private double BottomOffsetY => DeviceUtil.IsTablet ? 64 : 0;
		public View SlideFromBottomContent
		{
			get => _slideFromBottomContent;
			set
			{
				// Hardcoded logic so that cards don't look like they're slightly lower than they should be on tablets
				if (DeviceUtil.IsTablet)
				{
					// The caller's view is wrapped in a centred 375-wide rounded Frame that takes
					// over its translation, vertical options and margin, and the inner values are
					// zeroed so they are not applied twice; the getter then returns the Frame.
					var oldContent = value;
					var newFrame = new Xamarin.Forms.Frame
					{
						Content = oldContent,
						TranslationY = oldContent.TranslationY,
						Padding = new Thickness(0, 0, 0, -20),
						HasShadow = false,
						CornerRadius = 10,
						IsClippedToBounds = true,
						VerticalOptions = oldContent.VerticalOptions,
						HorizontalOptions = LayoutOptions.Center,
						WidthRequest = 375,
						Margin = new Thickness(oldContent.Margin.Left, oldContent.Margin.Top + BottomOffsetY,
							oldContent.Margin.Right, oldContent.Margin.Bottom),
					};
					value = newFrame;
					oldContent.Margin = 0;
					oldContent.TranslationY = 0;
				}

				var oldValue = _slideFromBottomContent;
				_slideFromBottomContent = value;
				AddViewToContentGrid(oldValue, _slideFromBottomContent);
			}
		}

		public View AppearFromCenterContent
		{
			get => _appearFromCenterContent;
			set
			{
				// Hardcoded logic so that content isn't slightly lower than it should be on tablets
				if (DeviceUtil.IsTablet)
				{
					var thickness = value.Margin;
					value.Margin = new Thickness(thickness.Left, thickness.Top + BottomOffsetY, thickness.Right,
						thickness.Bottom);
					value.HorizontalOptions = LayoutOptions.Center;
					// Keeps the view plus its side margins at 375 wide, e.g. margins of 16 left
					// and right give a WidthRequest of 343.
					value.WidthRequest = 375 - thickness.HorizontalThickness;
				}

				var oldValue = _appearFromCenterContent;
				_appearFromCenterContent = value;
				AddViewToContentGrid(oldValue, _appearFromCenterContent);
			}
		}

		/// <summary>
		/// Content is the Grid from CreatePageContent, which has no row or column definitions, so
		/// each view lands in cell 0,0 and stacks above the earlier children.
		/// </summary>
		private void AddViewToContentGrid(View oldView, View newView)
		{
			var grid = Content as Grid;
			var rowDefinitions = grid.RowDefinitions;
			var columnDefinitions = grid.ColumnDefinitions;

			if (oldView != null)
			{
				grid?.Children.Remove(oldView);
			}

			if(newView != null)
			{
				// Captured before Show moves the view offscreen, so this is the resting offset the
				// open and close animations return to and leave from.
				_startingTranslationY = newView.TranslationY;

				if (AppearFromCenterContent != null)
				{
					// Centred content starts invisible so the open animation can fade it in.
					newView.Opacity = 0;
				}

				grid?.Children.Add(newView, columnDefinitions?.Count ?? 1, rowDefinitions?.Count ?? 1);
			}
		}

		public Action OnDismiss { get; set; }

		public async Task Show()
		{
			IsDismissed = false;
			
			// Releases anyone still awaiting an earlier Show with false before a new wait begins.
			if (_showAnimationTCS != null)
			{
				_showAnimationTCS?.TrySetResult(false);
			}

			_showAnimationTCS = new TaskCompletionSource<bool>();

			IsCloseBackgroundModalPagePresented = true;

			if (SlideFromBottomContent != null)
			{
				// One screen height down puts sliding content fully offscreen; centred content
				// starts 20 lower and rises while fading in.
				SlideFromBottomContent.TranslationY = AppHelper.ScreenSize.Height;
			}
			else
			{
				AppearFromCenterContent.TranslationY = 20;
			}

			try
			{
				// Awaiting the push only queues OnAppearing; the TCS wait holds OnShown back until
				// the open animation finishes.
				await _navigationContext.PushModalAsync(this, animated: false);
				if (_showAnimationTCS != null)
				{
					await _showAnimationTCS.Task;
				}

				OnShown();
			}
			catch (InvalidOperationException exception)
			{
				// A failed push leaves this page off the stack, so the flag only stays true if
				// another instance is shown, and OnShown is not called.
				IsCloseBackgroundModalPagePresented = _navigationContext.ModalStack.Any(page => page is CloseBackgroundModalPage && page != this);

				Console.WriteLine(exception);
			}
		}

		public bool IsDismissed { get; private set; }

		public Task Dismiss()
		{
			if(!ExecuteDismissLogicAfter)
			{
				OnDismiss?.Invoke();
			}

			// Cleared so the next appearance runs the open animation again.
			_hasAnimatedIn = false;
			// A repeat call returns at once rather than waiting for the running close.
			if (IsDismissed)
				return Task.CompletedTask;

			IsDismissed = true;
			var tcs = new TaskCompletionSource<bool>();

			async void TCSCompleted(double length, bool result)
			{
				// If another modal sits above this page, nothing is popped and IsDismissed stays
				// true, so OnAppearing pops the page when it next becomes visible.
				if (_navigationContext.ModalStack.LastOrDefault() == this)
				{
					await _navigationContext.PopModalAsync(animated: false);

					if (ExecuteDismissLogicAfter)
					{
						OnDismiss?.Invoke();
					}

					IsDismissed = false;
				}

				OnDismissed();

				tcs.TrySetResult(true);
			}

			try
			{
				void AnimateClose(double d)
				{
					_background.Opacity = 1 - d;

					if (AppearFromCenterContent != null)
					{
						AppearFromCenterContent.Opacity = 1 - d;
					}

					View activeView = SlideFromBottomContent ?? AppearFromCenterContent;
					var headerHeight = (SlideFromBottomContent != null) ? Content.Height : 20;
					// Runs from startingY minus BottomOffsetY, where the open animation ended, to
					// header height plus startingY; on a phone with content height 800 and
					// startingY 0 the view moves from 0 to 800.
					activeView.TranslationY = ((headerHeight + BottomOffsetY) * d) - BottomOffsetY + _startingTranslationY;
				}

				var animation = new Animation(AnimateClose, 0, 1, _animateCloseEasing);
				// Stops a still-running open animation under the same handle so the two do not
				// write the same properties.
				this.AbortAnimation("FadePage");

				Device.BeginInvokeOnMainThread(()=>
				{
					animation.Commit(this, "FadePage", Convert.ToUInt32(16), _animateCloseDuration, null, TCSCompleted);
				});
			}
			catch
			{
				// If building or committing the animation throws, jumps straight to the closed
				// state and performs the same pop and callbacks on the main thread.
				async void AsyncMethod()
				{
					_background.Opacity = 0;
					if (AppearFromCenterContent != null)
					{
						AppearFromCenterContent.Opacity = 0;
					}

					var activeView = SlideFromBottomContent ?? AppearFromCenterContent;
					var headerHeight = (SlideFromBottomContent != null) ? Content.Height : 20;
					activeView.TranslationY = headerHeight + _startingTranslationY;

					if (_navigationContext.ModalStack.LastOrDefault() == this)
					{
						await _navigationContext.PopModalAsync(animated: false);

						if (ExecuteDismissLogicAfter)
						{
							OnDismiss?.Invoke();
						}
					}
						
					OnDismissed();

					tcs.TrySetResult(true);
				}

				Device.BeginInvokeOnMainThread(AsyncMethod);
			}

			return tcs.Task;
		}

		protected virtual void OnShown()
		{
			// Can be overridden
		}

		protected virtual void OnDismissed()
		{
			// Can be overridden
		}

		/// <summary>
		/// Runs before the dismiss when the backdrop is tapped or back is pressed, and only while
		/// IsDismissable.
		/// </summary>
		protected virtual void OnBackgroundClicked()
		{
			// Can be overridden
		}

		protected override bool OnBackButtonPressed()
		{
			if (IsDismissable)
			{
				OnBackgroundClicked();
				Dismiss().DKHandleExceptionDefault();
			}
				
			// Returning true always stops the platform from popping the page itself, even when
			// IsDismissable is false.
			return true; // Can't be overridden for now, users can only dismiss the modal via our logic
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			IsCloseBackgroundModalPagePresented = _navigationContext.ModalStack.Any(page => page is CloseBackgroundModalPage && page != this);
		}

		/// <summary>
		/// Keeps the open animation from replaying when the page reappears after a modal above it
		/// is popped.
		/// </summary>
		bool _hasAnimatedIn = false;
		bool _hasAppliedSafeAreaInsets;

		protected override async void OnAppearing()
		{
			base.OnAppearing();

			if (!IsDismissed)
			{
				IsCloseBackgroundModalPagePresented = true;
			}

			if (IsDismissed)
			{
				await _navigationContext.PopModalAsync(animated: false);
				IsDismissed = false;
				_showAnimationTCS?.TrySetResult(false);
				_showAnimationTCS = null;
			}
			else if(!_hasAnimatedIn)
			{
				if (!_hasAppliedSafeAreaInsets)
				{
					// Only sliding content that is itself a Grid gets the iOS top safe-area inset
					// added to its margin, once per instance; tablet content is wrapped in a Frame
					// and never qualifies.
					var potentialGrid = SlideFromBottomContent as Grid;
					if (potentialGrid != null)
					{
						_hasAppliedSafeAreaInsets = true;

						var thickness = this.On<Xamarin.Forms.PlatformConfiguration.iOS>().SafeAreaInsets();
						potentialGrid.Margin = new Thickness(
							potentialGrid.Margin.Left,
							potentialGrid.Margin.Top + thickness.Top,
							potentialGrid.Margin.Right,
							potentialGrid.Margin.Bottom
						);
					}
				}

				_hasAnimatedIn = true;
				
				// Show set sliding content to the screen height, so that is the start; centred
				// content starts 20 down.
				var startingTranslationY = SlideFromBottomContent?.TranslationY ?? 20;

				try
				{
					void AnimateNewModal(double d)
					{
						_background.Opacity = d;

                        if (AppearFromCenterContent != null)
                        {
                            AppearFromCenterContent.Opacity = d;
                        }

						View activeView = SlideFromBottomContent ?? AppearFromCenterContent;
						// Runs from startingTranslationY plus the resting offset at d = 0 to
						// resting offset minus BottomOffsetY at d = 1; on a phone with height 800
						// and resting 0 it goes 800 to 0.
						activeView.TranslationY = startingTranslationY - ((startingTranslationY + BottomOffsetY) * d) + _startingTranslationY;
					}

					var animation = new Animation(AnimateNewModal, 0, 1, _animateOpenEasing);
					this.AbortAnimation("FadePage");

					Device.BeginInvokeOnMainThread(()=>
					{
						// Finishing the animation releases Show's await with true.
						animation.Commit(this, "FadePage", Convert.ToUInt32(16), _animateOpenDuration, null, (v, f) =>
						{
							_showAnimationTCS?.TrySetResult(true);
							_showAnimationTCS = null;
						});
					});
				}
				catch
				{
					// If the animation cannot be started, the content snaps to its fully open
					// state and Show is released.
					_background.Opacity = 1;

					if (AppearFromCenterContent != null)
					{
						AppearFromCenterContent.Opacity = 1;
					}

                    View activeView = SlideFromBottomContent ?? AppearFromCenterContent;
					activeView.TranslationY = _startingTranslationY;
					_showAnimationTCS?.TrySetResult(true);
					_showAnimationTCS = null;
				}
			}
		}

		private Grid CreatePageContent()
		{
			var grid = new Grid();

			_background = new BoxView
			{
				Opacity = 0,
				Color = Color.FromHex("#80000000")
			};

			// Full-screen transparent button behind the content: tapping anywhere outside it
			// dismisses while IsDismissable, which is also the command's CanExecute.
			var backgroundButton = new Button
			{
				BackgroundColor = Color.Transparent,
				Command = new Command(async () =>
				   {
					   if (IsDismissable)
					   {
						   OnBackgroundClicked();
						   await Dismiss();
					   }
				   }, () => IsDismissable)
			};

			// A 100-tall strip at the top shares the same command and is the one control exposed
			// to accessibility.
			var topSafeAreaGrid = new Button
			{
				BackgroundColor = Color.Transparent,
				Command = backgroundButton.Command,
				VerticalOptions = LayoutOptions.Start,
				HeightRequest = 100
			};
			
			grid.Children.Add(backgroundButton, grid.ColumnDefinitions?.Count ?? 1, grid.RowDefinitions?.Count ?? 1);
			grid.Children.Add(topSafeAreaGrid, grid.ColumnDefinitions?.Count ?? 1, grid.RowDefinitions?.Count ?? 1);
			grid.Children.Add(_background, grid.ColumnDefinitions?.Count ?? 1, grid.RowDefinitions?.Count ?? 1);
			
			// After these two calls the order from bottom is dimming layer, full-screen button,
			// top strip, so the transparent button still lets the dim show through.
			grid.LowerChild(backgroundButton);
			grid.LowerChild(_background);

			AutomationProperties.SetName(topSafeAreaGrid, "Dismiss");
			AutomationProperties.SetIsInAccessibleTree(backgroundButton, false);

			return grid;
		}
	}
}
