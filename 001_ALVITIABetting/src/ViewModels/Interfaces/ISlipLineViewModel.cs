using System;
using ALVITIA.Betting.Models;
using ALVITIA.Native.Arena;

namespace ALVITIA.Betting.ViewModels.Interfaces
{
    /// <summary>
    /// The line shown on one pick of the bet slip and whether it moved since the pick was added.
    /// </summary>
    public interface ISlipLineViewModel
    {
        string OutcomeLabel { get; }
        string ChangedLine { get; }
        string LabelWithoutLine { get; }
        bool IsLineChanged { get; }
        DataStateEnum SelectionDataState { get; }
        int LineChangeCount { get; set; }
        bool IsReceipt { get; set; }

        bool UpdateChangedLine(BaseSelectedOutcomeModel newSelectedOutcomeModel);
        bool UpdateChangedLine(decimal? newLine);
        void UpdateOutcomeLabelForSameGameParlay(int numSelections);
        void UpdateSelectionDataState(DataStateEnum newState);
        void UpdateButtonAction(Action updatePlaceBetButtonState);
        void AcceptLineChange();
        Action GetUpdateButtonAction();
    }
}
