using ALVITIA.Casino.ViewModels.BaseViewModels;

namespace ALVITIA.Casino.ViewModels.Lobby
{
    /// <summary>
    /// An item of the lobby V2 list that holds no content: the list shows it as a game spacer.
    /// </summary>
    public class SpacerCellViewModel : BaseViewModel
    {
    }
}
