/*
 * Lays out sportsbook games in a grid of three columns and two rows, sized from the screen width.
 * The constructor reads the width, derives a thumbnail size once and caches it, and computes the
 * content height. It then wraps each game in a GameCellViewModel with square size requests.
 */
using System.Collections.Generic;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Inf.Native.Helpers;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Embed
{
    public sealed class SportsbookGamesViewModel : GamesViewModel
    {
        private double _thumbnailWidth;

        public double CaptionStackLayoutSpacing => 4;
        public IList<GameCellViewModel> GameCellViewModels { get; }

        public double GameTypeFontSize
        {
            get
            {
                return Points switch
                {
                    < 400 => 8,
                    < 500 => 10,
                    _ => 12
                };
            }
        }

        protected override int MinimumNumberOfGames { get; }
        private double Points { get; }
        private int GameRowCount { get; }
        private int GameColumnCount { get; }

        private double ThumbnailWidth
        {
            get
            {
                if (_thumbnailWidth > 0)
                {
                    return _thumbnailWidth;
                }

                // Each column takes 1.5 spacing units of padding on top of the 40 of outer margin.
                // At a width of 375 that is 40 + 36 = 76, leaving 299, so each thumbnail is
                // (int)(299 / 3) = 99.
                var horizontalPadding = ContentViewMargin.HorizontalThickness + (HorizontalStackLayoutSpacing * 1.5 * GameColumnCount);
                var totalImageSpace = Points - horizontalPadding;
                var width = (int)(totalImageSpace / GameColumnCount);
                _thumbnailWidth = width;
                return _thumbnailWidth;
            }
        }

        private double ContentViewHeight => ContentViewMargin.HorizontalThickness + ThumbnailWidth;

        public SportsbookGamesViewModel(IList<Game> games) : base(games)
        {
            MinimumNumberOfGames = 6;

            var screenSize = AppHelper.ScreenSize;
            Points = screenSize.Width;
            GameRowCount = 2;
            GameColumnCount = 3;
            // The list starts with six null slots, which the first six games fill by index.
            // Further games are appended, and slots with no game stay null.
            GameCellViewModels = new List<GameCellViewModel>(new GameCellViewModel[MinimumNumberOfGames]);
            var gameImageWidthRequest = ThumbnailWidth + HorizontalStackLayoutSpacing;

            ContentViewHeightRequest = GetContentViewHeightRequest();
            for (var i = 0; i < Games.Count; i++)
            {
                var gameCellViewModel = new GameCellViewModel(Games[i], gameImageWidthRequest, gameImageWidthRequest);

                if (i >= MinimumNumberOfGames)
                {
                    GameCellViewModels.Add(gameCellViewModel);
                }
                else
                {
                    GameCellViewModels[i] = gameCellViewModel;
                }
            }
        }

        private double GetContentViewHeightRequest()
        {
            var captionHeight = CaptionStackLayoutSpacing * 2;
            var gameIconHeight = ThumbnailWidth + captionHeight;
            // Counts the top and bottom margins, the vertical spacing, then the bottom margin once
            // more. At width 375 this is 40 + 16 + 20 = 76, giving 2 × (99 + 8) + 76 = 290.
            var bottomPadding = ContentViewMargin.VerticalThickness + VerticalStackLayoutSpacing + ContentViewMargin.Bottom;

            return (gameIconHeight * GameRowCount) + bottomPadding;
        }
    }
}
