/*
 * An abstract bindable base for wrappers that pair a bet view model with row state. Each instance
 * gets its own id, holds an assignable expand command, and keeps two flags that notify bindings
 * only when their value actually changes.
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper
{
    public abstract class BetWrapper : BindableObject
    {
        private bool _isExpanded;
        private bool _isLogoEnabled;

        /// <summary>
        /// A new Guid is made for each wrapper, so two wrappers around the same bet still have
        /// different ids.
        /// </summary>
        public string LocalId { get; } = Guid.NewGuid().ToString();

        public BetWrapper(IBetViewModel betViewModel)
        {
            ViewModel = betViewModel;
        }

        /// <summary>
        /// Unlike the two flags, replacing this raises no property change.
        /// </summary>
        public IBetViewModel ViewModel { get; set; }

        public ICommand ExpandCommand { get; set; }

        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                // Assigning the current value again is a no-op, which avoids redundant change
                // notifications.
                if (_isExpanded != value)
                {
                    _isExpanded = value;
                    OnPropertyChanged(nameof(IsExpanded));
                }
            }
        }

        public bool IsLogoEnabled
        {
            get => _isLogoEnabled;
            set
            {
                if (_isLogoEnabled != value)
                {
                    _isLogoEnabled = value;
                    OnPropertyChanged(nameof(IsLogoEnabled));
                }
            }
        }
    }
}
