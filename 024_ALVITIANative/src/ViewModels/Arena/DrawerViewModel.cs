using System;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.Arena
{
    /// <summary>
    /// A drawer that slides up from the bottom of the screen: its height (a negative height counts
    /// in screen thirds, so -3 is the whole screen), whether a tap outside or a swipe closes it,
    /// whether it dims what is behind it, its colour, what runs when it closes or is expanded, and
    /// its title.
    /// </summary>
    public class DrawerViewModel : BaseViewModel
    {
        private bool _isOpen;

        public DrawerViewModel(double height, bool canDismiss = true, bool dropShadow = true, Color? backgroundColor = null,
            Action onDismissed = null, Action onExpanded = null, bool addTap = false, string title = null)
        {
            Height = height;
            CanDismiss = canDismiss;
            DropShadow = dropShadow;
            BackgroundColor = backgroundColor ?? ArenaColors.Get(ColorName.Grey, 850);
            OnDismissed = onDismissed;
            OnExpanded = onExpanded;
            AddTap = addTap;
            Title = title;
        }

        public double Height { get; }
        public bool CanDismiss { get; }
        public bool DropShadow { get; }
        public Color BackgroundColor { get; }
        public Action OnDismissed { get; }
        public Action OnExpanded { get; }
        /// <summary>Taps on the dimmed background close the drawer.</summary>
        public bool AddTap { get; }
        public string Title { get; }

        public bool IsOpen
        {
            get => _isOpen;
            set => SetProperty(ref _isOpen, value);
        }

        /// <summary>The drawer's height on a screen of the given height.</summary>
        public double HeightOn(double screenHeight) => Height >= 0 ? Height : screenHeight * Math.Min(1, -Height / 3);
    }
}
