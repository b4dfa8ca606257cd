/*
 * A popup that slides its Bounds view vertically. It can't be closed by a background tap or the
 * back button. Show and DismissPage share a one-permit semaphore, so a push and a removal never
 * overlap. currentTranslation keeps the offset last set by MoveUp or MoveDown, so Show slides back
 * to that position.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Interfaces;
using Rg.Plugins.Popup.Pages;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SliderGamesButtonView : PopupPage
	{
		SemaphoreSlim _semaphore = new SemaphoreSlim(1);
		/// <summary>
		/// The constructor resets this to 0 before any use.
		/// </summary>
		int currentTranslation = -40;

		public SliderGamesButtonView()
		{
			InitializeComponent();

			CloseWhenBackgroundIsClicked = false;

			currentTranslation = 0;
			Bounds.TranslationY = 0;
		}

		public async Task Show()
		{
			await _semaphore.WaitAsync();
			try
			{
				// The slide is not awaited and runs alongside the push; failures go to
				// DKHandleExceptionDefault.
				Bounds.TranslateTo(0, currentTranslation, 250, Easing.CubicInOut).DKHandleExceptionDefault();
				await App.DependencyLocator.Get<IGamingNavigationContext>().PushPopupPage(this, true);
			}
			finally
			{
				// Released in a finally block, so an exception from the push does not
				// block later calls.
				_semaphore.Release();
			}
		}

		public async Task DismissPage()
		{
			await _semaphore.WaitAsync();
			try
			{
				// Slides 75 units down while the page is removed, without resetting
				// currentTranslation.
				Bounds.TranslateTo(0, 75, 250, Easing.CubicInOut).DKHandleExceptionDefault();
				await App.DependencyLocator.Get<IGamingNavigationContext>().RemovePopupPage(this, true);
			}
			finally
			{
				_semaphore.Release();
			}
		}

		public void MoveUp()
		{
			currentTranslation = -48;

			Bounds.TranslateTo(0, currentTranslation, 250, Easing.CubicInOut).DKHandleExceptionDefault();
		}

		public void MoveDown()
		{
			currentTranslation = 0;

			Bounds.TranslateTo(0, currentTranslation, 250, Easing.CubicInOut).DKHandleExceptionDefault();
		}

		internal void SetVisibility(bool isVisible)
		{
			Bounds.IsVisible = isVisible;
		}

		protected override bool OnBackButtonPressed()
		{
			// Disable BackButton
			return true;
		}
	}
}
