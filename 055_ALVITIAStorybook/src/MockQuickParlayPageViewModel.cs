/*
 * Page state for the quick-parlay mock: offer components plus primary and secondary tab sets, with
 * empty and error flags derived from the components.
 */
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Storybook
{
    public class MockQuickParlayPageViewModel
        : BaseViewModel
    {
        private bool _isEmptyViewVisible;
        private bool _isErrorViewVisible;
        private MockQuickParlayComponent[] _quickParlayComponents;
        private MockQuickParlayTabsViewModel _primaryTabsViewModel;
        private MockQuickParlayTabsViewModel _secondaryTabsViewModel;

        /// <summary>
        /// Derived from QuickParlayComponents in OnPropertyChanged, so a direct set is overwritten
        /// on the next components change.
        /// </summary>
        public bool IsEmptyViewVisible
        {
            get => _isEmptyViewVisible;
            set => SetProperty(ref _isEmptyViewVisible, value);
        }

        public bool IsErrorViewVisible
        {
            get => _isErrorViewVisible;
            set => SetProperty(ref _isErrorViewVisible, value);
        }

        public MockQuickParlayComponent[] QuickParlayComponents
        {
            get => _quickParlayComponents;
            set => SetProperty(ref _quickParlayComponents, value);
        }

        public MockQuickParlayTabsViewModel PrimaryTabsViewModel
        {
            get => _primaryTabsViewModel;
            set => SetProperty(ref _primaryTabsViewModel, value);
        }

        public MockQuickParlayTabsViewModel SecondaryTabsViewModel
        {
            get => _secondaryTabsViewModel;
            set => SetProperty(ref _secondaryTabsViewModel, value);
        }

        /// <summary>
        /// The base notification runs first, then a QuickParlayComponents change recomputes both
        /// flags. Null shows the error view and hides the empty view. A zero-length array hides the
        /// error view and shows the empty view. Three components hide both. Any notification the
        /// flag setters raise carries another name, so this branch is not re-entered.
        /// </summary>
        public override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(QuickParlayComponents))
            {
                IsErrorViewVisible = QuickParlayComponents == null;
                IsEmptyViewVisible = QuickParlayComponents != null && QuickParlayComponents.Length == 0;
            }
        }
    }
}
