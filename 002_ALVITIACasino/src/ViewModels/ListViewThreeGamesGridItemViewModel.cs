/*
 * Holds up to three game tiles for one grid row, each with its own visibility flag.
 */
using ALVITIA.Casino.ViewModels.BaseViewModels;

namespace ALVITIA.Casino.ViewModels
{
    public class ListViewThreeGamesGridItemViewModel : BaseViewModel
    {
        public ListViewThreeGamesGridItemViewModel()
        {

        }

        public LiveUpdatableGameViewModel Game1 { get; set; }

        public LiveUpdatableGameViewModel Game2 { get; set; }

        public LiveUpdatableGameViewModel Game3 { get; set; }

        /// <summary>
        /// Each flag is read from its slot whenever it is asked for, so a null slot hides that
        /// tile.
        /// </summary>
        public bool IsGame1Visible => Game1 != null;

        public bool IsGame2Visible => Game2 != null;

        public bool IsGame3Visible => Game3 != null;
    }
}
