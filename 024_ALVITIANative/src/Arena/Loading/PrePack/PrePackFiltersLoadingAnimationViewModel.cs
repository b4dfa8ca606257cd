using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Native.Arena.Loading.PrePack
{
    /// <summary>
    /// State of the pre-pack filters skeleton: whether the event cards under the filter pills are
    /// shown (the league page shows them, the event page does not).
    /// </summary>
    public class PrePackFiltersLoadingAnimationViewModel : BaseViewModel
    {
        private bool _arePrePackEventCardsVisible;

        public bool ArePrePackEventCardsVisible
        {
            get => _arePrePackEventCardsVisible;
            set => SetProperty(ref _arePrePackEventCardsVisible, value);
        }
    }
}
