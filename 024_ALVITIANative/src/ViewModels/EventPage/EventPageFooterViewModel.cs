/*
 * Holds the event page footer's state and its error content, and keeps the two in step in both
 * directions. Choosing a loading, skeleton, hidden or none state replaces the error view model
 * with an empty one. Assigning an error view model switches the footer to ErrorView. Both changes
 * raise notifications through SetProperty.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.ViewModels.Error;
using System.ComponentModel;

namespace ALVITIA.Native.ViewModels.EventPage
{
    public class EventPageFooterViewModel : BaseViewModel, IFooterFlowViewModel<FooterStateEnum, INotifyPropertyChanged>
    {
        private FooterStateEnum _footerState;

        public FooterStateEnum FooterState
        {
            get => _footerState;
            set
            {
                // The empty error view model is stored before the state changes, so bindings never
                // see one of these states paired with the previous error text.
                switch (value)
                {
                    case FooterStateEnum.PrePackLoadingAnimationEventPage:
                    case FooterStateEnum.PrePackLoadingAnimationLeaguePage:
                    case FooterStateEnum.None:
                    case FooterStateEnum.Hidden:
                    case FooterStateEnum.MarketListSkeleton:
                        {
                            var errorViewModel = new ErrorViewModel(string.Empty, string.Empty, string.Empty);
                            SetProperty(ref _errorViewModel, errorViewModel);
                            break;
                        }
                }

                SetProperty(ref _footerState, value);
            }
        }

        private ErrorViewModel _errorViewModel = new ErrorViewModel(string.Empty, string.Empty, string.Empty);

        public INotifyPropertyChanged ErrorViewModel
        {
            get => _errorViewModel;
            set
            {
                // ErrorView is not in the reset list above, so setting the state first leaves the
                // stored error alone. The cast below throws if the value is any other
                // INotifyPropertyChanged type.
                FooterState = FooterStateEnum.ErrorView;
                SetProperty(ref _errorViewModel, (ErrorViewModel)value);
            }
        }
    }
}
