/*
 * Turns teaser options into TeaserModel entries, one per option in input order, from either of two
 * option types. The list is built once in a constructor and cannot be reassigned.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;

namespace ALVITIA.Betting.Models
{
    public class AvailableTeasersModel
    {
        public AvailableTeasersModel(List<TeaserOption> teaserOptions, List<CombinationOutcome> teaserOutcomes, List<BaseSelectedOutcomeModel> originalOutcomes)
        {
            AvailableTeasers = teaserOptions.Select(teaserOption => new TeaserModel(teaserOption, teaserOutcomes, originalOutcomes)).ToList();
        }
        
        /// <summary>
        /// This overload uses the wager contract option type, which passes a maximum stake instead
        /// of teaser outcomes.
        /// </summary>
        public AvailableTeasersModel(ALVITIA.Betting.Api.Wager.Contracts.TeaserOption[] teaserOptions, List<BaseSelectedOutcomeModel> originalOutcomes, decimal? maxStake)
        {
            AvailableTeasers = teaserOptions.Select(teaserOption => new TeaserModel(teaserOption, originalOutcomes, maxStake)).ToList();
        }

        public List<TeaserModel> AvailableTeasers { get; }
    }
}
