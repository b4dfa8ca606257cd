using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.Services
{
    /// <summary>
    /// Helper service for ALVITIA Betting specifics of the Action Required card.
    /// </summary>
    public interface IActionRequiredCardService
    {
        /// <summary>
        /// The <see cref="BetSlipActionRequiredCardViewModelBase.Content"/> is set, but the <see cref="BetSlipActionRequiredCardViewModelBase.Actions"/> are resolved at/on Show time.
        /// <para/>
        /// This method returns the action to execute on Show.
        /// </summary>
        /// <param name="betErrorStatusModel">the <see cref="BetErrorStatusModel"/> with which to filter what contents/descriptions is displayed on the Action Required Card, what actions can be taken.</param>
        /// <returns>an <see cref="Action"/> to execute on Show by the Action Required Card</returns>
        System.Action GetPreShowActionByBetErrorStatusModel(BetErrorStatusModel betErrorStatusModel);

        /// <summary>
        /// Evaluates if bet slip button should be full width
        /// </summary>
        /// <param name="betErrorStatusModel"><see cref="BetErrorStatusModel"/> with which to determine if bet slip button should be full width</param>
        /// <returns>boolean indicating bet slip button should be full width</returns>
        bool IsSlipButtonFullWidthForBetErrorStatusMode(BetErrorStatusModel betErrorStatusModel);
    }
}
