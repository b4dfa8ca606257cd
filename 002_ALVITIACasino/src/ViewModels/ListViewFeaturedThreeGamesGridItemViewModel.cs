/*
 * Extends the three-game grid row without adding or changing any behaviour.
 */
namespace ALVITIA.Casino.ViewModels
{
    public class ListViewFeaturedThreeGamesGridItemViewModel : ListViewThreeGamesGridItemViewModel
    {
        public ListViewFeaturedThreeGamesGridItemViewModel()
        {

        }
    }
}
