using System;

namespace ALVITIA.Casino.Android.Views
{
    /// <summary>
    /// The jackpot terms web popup. Its model's close button runs the caller's close action; a tap
    /// outside the popup closes it too, so the page runs the same action then.
    /// </summary>
    public class RgPopUpJackpotTermsWebPage : RgPopUpWebPage
    {
        private readonly Action _onDismissed;

        public RgPopUpJackpotTermsWebPage(Action onDismissed)
        {
            _onDismissed = onDismissed;
        }

        protected override bool OnBackgroundClicked()
        {
            var closes = base.OnBackgroundClicked();
            if (closes)
                _onDismissed?.Invoke();
            return closes;
        }
    }
}
