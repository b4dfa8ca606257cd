/*
 * Contract for a button view model that shows and dismisses Xamarin.Forms pages, toggles its
 * visibility and moves the button up or down.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Interfaces
{
    public interface ISliderGamesButtonViewModel
    {
        void ShowPopupPage(Page obj);
        void DismissPopupPage(Page obj);
        bool IsEnabled { get; }

        public void SetVisibility(bool isVisible);
        public void MoveButtonUp();
        public void MoveButtonDown();
    }
}
