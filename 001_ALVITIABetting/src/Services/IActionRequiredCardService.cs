using System;
using ALVITIA.Betting.Models;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ALVITIA.Betting.Services
{
    /// <summary>
    /// Helper service for ALVITIA Betting specifics of the Action Required card.
    /// </summary>
    [Preserve(AllMembers = true)]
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

    public class ActionRequiredCardService : IActionRequiredCardService
    {
        private readonly IAuthenticationModule _authenticationModule;

        public ActionRequiredCardService(IAuthenticationModule authenticationModule)
        {
            _authenticationModule = authenticationModule;
        }

        public Action GetPreShowActionByBetErrorStatusModel(BetErrorStatusModel betErrorStatusModel)
        {
            // Logout applies only when the new bet placement messaging is enabled; with it off,
            // the same statuses fall through to the no-op action.
            if (betErrorStatusModel == BetErrorStatusModels.TokenNotValid && betErrorStatusModel.IsNewBetPlacementMessagingEnabled())
            {
                return GetLogOutAction(Gaming.ProductConfig.Utilities.LogoutReasonEnum.BetErrorTokenNotValid);
            }

            if (betErrorStatusModel == BetErrorStatusModels.CustomerNotLoggedIn && betErrorStatusModel.IsNewBetPlacementMessagingEnabled())
            {
                return GetLogOutAction(Gaming.ProductConfig.Utilities.LogoutReasonEnum.BetErrorCustomerNotLoggedIn);
            }

            // An empty action rather than null, so callers can always invoke the result without a
            // null check.
            return () => { /* WE DON'T WANT TO DO ANYTHING HERE BY DEFAULT */ };
        }

        private Action GetLogOutAction(Gaming.ProductConfig.Utilities.LogoutReasonEnum logOutReason)
        {
            // The logout is deferred: nothing happens until the caller invokes the returned action
            // before showing the card.
            return () =>
            {
                // The logout task is not awaited, so the action returns at once and any failure
                // inside it is not observed here.
                _authenticationModule.SoftLogoutAsync(nameof(ActionRequiredCardService), new System.Collections.Generic.Dictionary<string, object>(), logOutReason);
            };
        }

        /// <summary>
        /// Full width is tied to exactly the two statuses that get a logout pre-show action, under
        /// the same messaging check.
        /// </summary>
        public bool IsSlipButtonFullWidthForBetErrorStatusMode(BetErrorStatusModel betErrorStatusModel)
        {
            return (
                betErrorStatusModel == BetErrorStatusModels.CustomerNotLoggedIn
                 || betErrorStatusModel == BetErrorStatusModels.TokenNotValid
             ) && betErrorStatusModel.IsNewBetPlacementMessagingEnabled();
        }
    }
}
