/*
 * Builds the display data for one game cell. It copies the game's type, takes the square variant
 * of the game's image as the image source, and stores the width and height requests the caller
 * passes in.
 */
using System;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.ViewModels.Embed
{
    public class GameCellViewModel
    {
        public string Type { get; }
        public Xamarin.Forms.ImageSource ImageSource { get; }
        public double ImageWidthRequest { get; }
        public double ImageHeightRequest { get; }

        public GameCellViewModel(Game game, double imageWidthRequest, double imageHeightRequest)
        {
            if (game == null)
            {
                throw new ArgumentNullException(nameof(game));
            }

            Type = game.Type;
            ImageSource = game.Image.GetUri(ImageType.Square);
            ImageWidthRequest = imageWidthRequest;
            ImageHeightRequest = imageHeightRequest;
        }
    }
}
