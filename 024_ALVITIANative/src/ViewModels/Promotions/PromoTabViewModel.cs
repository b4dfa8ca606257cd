using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Native.ViewModels.Promotions
{
    /// <summary>
    /// One tab of the promotions page's product or promo type row: its label, whether it is the
    /// selected one, and whether another tab follows it (for the divider).
    /// </summary>
    public class PromoTabViewModel : BaseViewModel
    {
        private bool _isEnabled;
        private bool _isNotLast = true;

        public PromoTabViewModel(string label, bool isEnabled)
        {
            Label = label;
            _isEnabled = isEnabled;
        }

        public string Label { get; }

        public bool IsEnabled => _isEnabled;

        public bool IsNotLast
        {
            get => _isNotLast;
            set => SetProperty(ref _isNotLast, value);
        }

        public void SetIsEnabled(bool isEnabled)
        {
            _isEnabled = isEnabled;
            OnPropertyChanged(nameof(IsEnabled));
        }
    }
}
