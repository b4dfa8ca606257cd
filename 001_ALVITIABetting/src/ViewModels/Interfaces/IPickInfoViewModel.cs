using System.Windows.Input;

namespace ALVITIA.Betting.ViewModels.Interfaces
{
    /// <summary>
    /// One pick as the editable pick rows show it: its line, offer and event texts, its opacity
    /// and the remove button.
    /// </summary>
    public interface IPickInfoViewModel
    {
        ISlipLineViewModel SlipLine { get; }
        string OfferName { get; }
        string EventNameAndDate { get; }
        string ExtraText { get; }
        float Opacity { get; }
        bool PickXButtonEnabled { get; }
        ICommand RemoveSelectionCommand { get; }
    }
}
