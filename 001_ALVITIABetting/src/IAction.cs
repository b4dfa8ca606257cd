using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting
{
    /// <summary>
    /// A bet slip step that changes the slip's odds; listeners on the slip match its changes by
    /// these members' names.
    /// </summary>
    public interface IAction
    {
        void UpdatedOnSGPChange();

        void HandleCalculateBetsResponse(CalculateBetsResponse calculation);
    }
}
