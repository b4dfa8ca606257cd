using System;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Gaming.ViewModels.CasinoCrossSell
{
    /// <summary>
    /// A casino game offered on the cross-sell view: the game, the tile image (a resource name)
    /// and its place in the row. Written from its callers.
    /// </summary>
    public class CasinoCrossSellGame : Game
    {
        public CasinoCrossSellGame(Guid guid, string name, string image, int position) : base(name)
        {
            Guid = guid;
            Image = image;
            Position = position;
        }

        public new string Image { get; }

        public int Position { get; }
    }
}
