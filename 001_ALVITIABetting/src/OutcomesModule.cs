using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Models.ProgressiveParlay;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Betting
{
    /// <summary>
    /// Keeps the picks of the bet slip between sessions: the ids of the singles, same game parlays
    /// and progressive parlay picks go to app storage, and the picks this process has seen are
    /// kept by id so a stored id can be turned back into a pick.
    /// </summary>
    public class OutcomesModule
    {
        private static readonly SettingKey SgpOutcomeIds = new SettingKey("BetSlipSGPOutcomeIds");
        private static readonly SettingKey ProgressiveParlayOutcomeIds = new SettingKey("BetSlipProgressiveParlayOutcomeIds");

        private readonly IAppStorage _appStorage;
        private readonly ConcurrentDictionary<string, BaseSelectedOutcomeModel> _knownOutcomes = new ConcurrentDictionary<string, BaseSelectedOutcomeModel>();

        public OutcomesModule(IAppStorage appStorage)
        {
            _appStorage = appStorage;
        }

        /// <summary>
        /// Makes a pick known, so its id can be looked up later in this process.
        /// </summary>
        public void Register(BaseSelectedOutcomeModel selectedOutcome)
        {
            if (selectedOutcome?.OutcomeId != null)
            {
                _knownOutcomes[selectedOutcome.OutcomeId] = selectedOutcome;
            }
        }

        /// <summary>
        /// The picks for the given ids, in their order; an id no pick is known for is left out.
        /// </summary>
        public Task<List<BaseSelectedOutcomeModel>> GetSelectedOutcomeModels(List<string> outcomeIds, bool hydrateWithHostPageCompliance = true,
            bool isQuickBet = false, Dictionary<string, string> socialShareIdsLookup = null, string bonusId = null,
            bool isStrapline = false, bool isOfferCard = false, bool isSocial = false)
        {
            var outcomes = (outcomeIds ?? new List<string>())
                .Select(id => id != null && _knownOutcomes.TryGetValue(id, out var outcome) ? outcome : null)
                .Where(outcome => outcome != null)
                .ToList();
            return Task.FromResult(outcomes);
        }

        public Task SaveOutcomesForNextSession(List<BaseSelectedOutcomeModel> selectedOutcomes) =>
            Save(AppStorageSettingKey.BetSlipOutcomeIds, selectedOutcomes);

        public Task SaveSGPsForNextSession(List<BaseSelectedOutcomeModel> sgpOutcomes) => Save(SgpOutcomeIds, sgpOutcomes);

        public Task SaveProgressiveParlayForNextSession(ProgressiveParlayOutcomeModel progressiveParlay) =>
            Save(ProgressiveParlayOutcomeIds, progressiveParlay?.SelectedOutcomeModels.ToList());

        public Task<List<BaseSelectedOutcomeModel>> GetOutcomesFromLastSession(IAppStorageSettingKey key) =>
            GetSelectedOutcomeModels(Load(key));

        public Task<List<BaseSelectedOutcomeModel>> GetSGPOutcomesFromLastSession() => GetSelectedOutcomeModels(Load(SgpOutcomeIds));

        /// <summary>
        /// The saved progressive parlay, or null when none was saved or none of its picks is known.
        /// </summary>
        public async Task<ProgressiveParlayOutcomeModel> GetProgressiveParlayOutcomesFromLastSession()
        {
            var picks = await GetSelectedOutcomeModels(Load(ProgressiveParlayOutcomeIds));
            return picks.Count == 0 ? null : new ProgressiveParlayOutcomeModel(picks);
        }

        private Task Save(IAppStorageSettingKey key, List<BaseSelectedOutcomeModel> outcomes)
        {
            outcomes?.ForEach(Register);
            var ids = outcomes?.Where(outcome => outcome?.OutcomeId != null).Select(outcome => outcome.OutcomeId).ToList() ?? new List<string>();
            return _appStorage?.SetSetting(key, ids) ?? Task.CompletedTask;
        }

        private List<string> Load(IAppStorageSettingKey key) =>
            _appStorage?.ContainsSetting(key) == true ? _appStorage.GetSetting<List<string>>(key) ?? new List<string>() : new List<string>();

        private class SettingKey : IAppStorageSettingKey
        {
            public SettingKey(string key) => Key = key;
            public string Key { get; }
        }
    }

    public static class SelectedOutcomeStartupExtensions
    {
        /// <summary>
        /// A same game parlay saved last session is kept when the wager service still prices its
        /// selections together.
        /// </summary>
        public static async Task<bool> ValidateSGPOnStartup(this BaseSelectedOutcomeModel sgpOutcome)
        {
            var selections = sgpOutcome?.SGPModel?.Selections;
            var wagerApiClient = BettingApp.Instance?.WagerApiClient;
            if (selections == null || selections.Length < 2 || wagerApiClient == null)
            {
                return false;
            }

            var response = await wagerApiClient.CalculateBets(new CalculateBetsRequest { SelectionsForYourBet = selections },
                Api.Wager.CalculateBetsCaller.BetSlipState_LoadPreviousSession, false);
            return response?.Bets?.Any() == true;
        }
    }
}
