/*
 * Holds one outcome circle in a round robin combination row. The id is kept as text, and the
 * background, outline and text colours are looked up from RoundRobinStatusToCircleModel using the
 * status given at construction.
 */
using System.Security.Cryptography;
using Xamarin.Forms;
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.ViewModels
{
    public class RoundRobinIndividualOutcomeViewModel
    {
        public string OutcomeId { get; }
        private BetStatusModel _status;

        #region constructor

        public RoundRobinIndividualOutcomeViewModel(int outcomeId, BetStatusModel status)
        {
            OutcomeId = outcomeId.ToString();
            _status = status;
        }

        #endregion

        /// <summary>
        /// The status is fixed for the object's lifetime. Each getter indexes the map directly, so
        /// a status missing from it throws.
        /// </summary>
        public Color BackgroundColor => RoundRobinCircleModels.RoundRobinStatusToCircleModel[_status].BackgroundColor;
        public Color OutlineColor => RoundRobinCircleModels.RoundRobinStatusToCircleModel[_status].OutlineColor;
        public Color TextColor => RoundRobinCircleModels.RoundRobinStatusToCircleModel[_status].TextColor;
    }
}
