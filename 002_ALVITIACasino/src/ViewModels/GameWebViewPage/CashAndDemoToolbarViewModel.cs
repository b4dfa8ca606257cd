/*
 * Toolbar view model that adds nothing to the close-and-deposit toolbar it extends.
 */
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.ViewModels.GameWebViewPage
{
    public class CashAndDemoToolbarViewModel : CloseAndDepositButtonToolbarViewModel
    {
        public CashAndDemoToolbarViewModel(Game game) : base(game)
        {
        }
    }
}
