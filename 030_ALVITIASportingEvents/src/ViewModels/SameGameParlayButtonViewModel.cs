using System.Windows.Input;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.SportingEvents.ViewModels
{
    /// <summary>
    /// The same game parlay button of an event: whether it shows (the event takes same game
    /// parlays) and what a press does.
    /// </summary>
    public class SameGameParlayButtonViewModel : BaseViewModel
    {
        private bool _isSGPButtonVisible;

        public bool IsSGPButtonVisible
        {
            get => _isSGPButtonVisible;
            set => SetProperty(ref _isSGPButtonVisible, value);
        }

        public ICommand ButtonCommand { get; set; }
    }
}
