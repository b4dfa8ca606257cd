/*
 * Base for embedded game strips. It holds the game list, shared layout constants, and a command
 * that turns a tapped cell's index into a GameSelected event carrying that game.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.EventArgs;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Embed
{
    public abstract class GamesViewModel
    {
        protected abstract int MinimumNumberOfGames { get; }

        public string Title { get; }
        public string Caption { get; }

        public Thickness ContentViewMargin => new Thickness(20);
        public double ContentViewHeightRequest { get; protected set; }

        public double HorizontalStackLayoutSpacing => 8;

        public double VerticalStackLayoutSpacing => 16;

        public event EventHandler<GameSelectedEventArgs> GameSelected;

        protected IList<Game> Games { get; }

        public ICommand SelectGameCommand { get; }

        public GamesViewModel(IList<Game> games)
        {
            Games = games ?? throw new ArgumentNullException(nameof(games));
            SelectGameCommand = new Command(arg =>
            {
                // The command parameter arrives as a string index, so "2" selects Games[2]; text
                // that does not parse as an integer is ignored and no event is raised.
                if (!int.TryParse((string)arg, out var index))
                {
                    return;
                }

                var eventArgs = new GameSelectedEventArgs(Games[index]);
                GameSelected?.Invoke(this, eventArgs);
            });
        }
    }
}
