/*
 * Base class for the free-credits modal view models. It keeps the game and exposes texts and
 * commands for up to three buttons, which subclasses fill in through protected setters. A tap on
 * the opaque area around the modal raises OpaqueAreaTapped.
 */
using System;
using System.Windows.Input;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels.EventArgs;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.FreeCredits.Modals
{
    public class BaseViewModel 
    {
        protected Game _game;
        public string PrimaryButtonText { get; protected set; }
        public string SecondaryButtonText { get; protected set; }
        public string TertiaryButtonText { get; protected set; }
        
        public ICommand OpaqueAreaCommand { get; protected set; }
        public ICommand PrimaryButtonCommand { get; protected set; }
        public ICommand SecondaryButtonCommand { get; protected set; }
        public ICommand TertiaryButtonCommand { get; protected set; }
        public event EventHandler OpaqueAreaTapped;
        
        public BaseViewModel(Game game)
        {
            _game = game;
            // Only the opaque-area command is set here. The button commands stay null unless a
            // subclass assigns them.
            OpaqueAreaCommand = new Command(NavigateBack);
        }

        private void NavigateBack()
        {
            OpaqueAreaTapped?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
