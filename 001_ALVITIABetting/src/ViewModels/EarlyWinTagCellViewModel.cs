/*
 * Empty view model with a parameterless constructor and no state.
 */
namespace ALVITIA.Betting.ViewModels
{
    public class EarlyWinTagCellViewModel
    {
        public EarlyWinTagCellViewModel()
        {
        }
    }
}
