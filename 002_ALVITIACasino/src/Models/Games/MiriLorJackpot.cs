/*
 * Client-side model of a jackpot and its pots, built from a Wiseau Jackpot query result or left
 * empty and filled through the Set methods as live updates arrive. Pots live in a private map
 * keyed by pot id: SetMirilorJackpot updates amounts, SetMirilorJackpotDetails renames or adds
 * pots, and SetMirilorJackpotStatus toggles JackpotStatus, which IsValid reads together with the
 * player-contribution feature flag. The Invoke methods and ForceRefreshMiriLorJackpotAmount let
 * outside code raise this object's events, so subscribers hear about wins, endings, unmatched
 * games and amount refreshes.
 */
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
using ALVITIA.Native.Models;
using ALVITIA.Native.Utilities.Features;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Casino.Models.Games
{
    public class MiriLorJackpot
    {
        /// <summary>
        /// Null and OptedOut are aliases that share the values of Unknown and NotOptedIn, so
        /// comparisons cannot tell them apart.
        /// </summary>
        public enum UserOptInStatus
        {
            Unknown = 0,
            OptedIn = 1,
            NotOptedIn = 2,
            Null = Unknown,
            OptedOut = NotOptedIn,
        }

        public string Id { get; set; }
        public HashSet<Guid> GameGuids { get; set; }
        public string Title { get; set; }
        public string Details { get; set; }
        public bool IsAutoOptIn { get; set; }
        public decimal ContributionValue { get; set; }
        public decimal PlayerContPct { get; set; }

        /// <summary>
        /// Read-only view over the private map; pots are mutable class instances, so callers can
        /// still change their fields through it.
        /// </summary>
        public IReadOnlyDictionary<string, Pot> PotsMap => _potsMap;

        public IEnumerable<Pot> PotsList => _potsMap.Values;

        // Please use the functions TryGetSingleLevelPotAmount and TryGetLargestPotAmount when retrieving Jackpot values.
        private Dictionary<string, Pot> _potsMap { get; } = new Dictionary<string, Pot>();

        /// <summary>
        /// The Jackpot constructor sets this true and SetMirilorJackpotStatus rewrites it; the
        /// parameterless constructor leaves it false, so IsValid stays false until a status
        /// arrives.
        /// </summary>
        public bool JackpotStatus { get; set; }

        /// <summary>
        ///  The event raised when a win occurs
        /// </summary>
        public event EventHandler<WinEventArgs> WinEvent;
        public event EventHandler<GameStatusChangedEventArgs> JackpotEnded;

        public event EventHandler<JackpotWonEventArgs> FirebaseWinEvent;
        public event EventHandler<JackpotStatusChangedEventArgs> FirebaseJackpotEnded;
        public event EventHandler<GameUnmatchedEventArgs> FirebaseJackpotGameUnmatched;

        public event EventHandler<PotAmountChangedEventArgs> RefreshMiriLorJackpotAmount;

        public string JackpotFbPath { get; set; }
        public Version MinAppVersionForJackpot { get; set; }

        /// <summary>
        /// Example: with the jackpot active, the feature flag off and PlayerContPct 0.5, this is
        /// false; with the flag on it also needs ContributionValue above zero.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (!JackpotStatus)
                    return false;

                if (!FeatureManager.IsCasinoPlayerContributionJackpotsEnabled() && PlayerContPct > 0)
                    return false;

                if (IsPlayerContributionJackpot() && ContributionValue <= 0)
                    return false;

                return true;
            }
        }

        private const int SingleLevelPotLength = 1;

        /// <summary>
        /// Raises RefreshMiriLorJackpotAmount with the given args; nothing happens when no handler
        /// is subscribed.
        /// </summary>
        public void ForceRefreshMiriLorJackpotAmount(PotAmountChangedEventArgs potAmountChangedEventArgs)
        {
            RefreshMiriLorJackpotAmount?.Invoke(this, potAmountChangedEventArgs);
        }

        public MiriLorJackpot()
        {
        }

        public MiriLorJackpot(Jackpot jackpot)
        {
            Id = jackpot.Id;
            IsAutoOptIn = jackpot.IsAutoOptIn;
            // Only a boolean arrives here, so a jackpot built from the query is never Unknown.
            UserOptIn = jackpot.IsUserOptedIn ? UserOptInStatus.OptedIn : UserOptInStatus.NotOptedIn;
            Details = jackpot.Details;
            Title = jackpot.Title;
            ContributionValue = jackpot.ContributionValue;
            PlayerContPct = jackpot.PlayerContributionPct;

            JackpotFbPath = jackpot.JackpotFbPath;

            JackpotFbPath = jackpot.JackpotFbPath;

            // Copying into a set collapses duplicate game codes into one entry.
            GameGuids = new HashSet<Guid>(jackpot.GameCodes);

            // ToDictionary throws when two pots share an id, so each pot id must appear once;
            // within this class only this constructor sets MustDropBy, which IsMustHitByJackpot
            // reads.
            _potsMap = jackpot.Pots.ToDictionary
            (
                pot => pot.Id,
                pot => new Pot
                {
                    Name = pot.Name,
                    PotId = pot.Id,
                    Amount = pot.Amount,
                    MustDropBy = pot.MustDropBy
                }
            );

            // A jackpot loaded from the query counts as active until a status update says
            // otherwise.
            JackpotStatus = true;
        }

        public void AddNewPot(Pot pot)
        {
            // Dictionary.Add throws on a duplicate pot id; both Set methods look the id up first
            // and only add unknown ones.
            _potsMap.Add(pot.PotId, pot);
        }

        public UserOptInStatus UserOptIn { get; set; }
        /// <summary>
        /// Example: two pots give true; one pot or none gives false.
        /// </summary>
        public bool IsMultiLevel() => PotsMap.Count > 1;

        /// <summary>
        /// True as soon as any pot has a MustDropBy value; with no pots it is false.
        /// </summary>
        public bool IsMustHitByJackpot()
        {
            foreach (var pot in PotsList)
            {
                if (pot.MustDropBy.HasValue)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Needs both a positive percentage and the feature flag; with the flag off a contributing
        /// jackpot is not counted here, but IsValid rejects it.
        /// </summary>
        public bool IsPlayerContributionJackpot() => PlayerContPct > 0 && FeatureManager.IsCasinoPlayerContributionJackpotsEnabled();

        /// <summary>
        /// Example: a single pot of 250 gives 250; two pots, or none, give null.
        /// </summary>
        public decimal? TryGetSingleLevelPotAmount()
        {
            return IsMultiLevel() || !PotsMap.Any()
                ? (decimal?) null
                : PotsList.First().Amount;
        }

        /// <summary>
        /// Example: pots of 100, 2500 and 40 give 2500; an empty map returns null before Max could
        /// throw.
        /// </summary>
        public decimal? TryGetLargestPotAmount()
        {
            return !PotsMap.Any()
                ? (decimal?) null
                : PotsList.Max(pot => pot.Amount);
        }

        /// <summary>
        /// Returns null for an unknown id; a null potId makes the dictionary lookup throw
        /// ArgumentNullException.
        /// </summary>
        public Pot TryGetPotById(string potId)
        {
            PotsMap.TryGetValue(potId, out var pot);
            return pot;
        }

        /// <summary>
        /// An amount of zero or less leaves an existing pot unchanged, and the name is ignored for
        /// it, while an unknown id is still added with that amount and name. Example: a pot at 500
        /// stays 500 for amount 0 and becomes 650 for amount 650.
        /// </summary>
        public void SetMirilorJackpot(string id, string name, decimal amount = default(int))
        {
            if (PotsMap.TryGetValue(id, out var pot))
            {
                pot.Amount = amount > 0 ? amount : pot.Amount;
                return;
            }
            
            AddNewPot(new Pot
            {
                PotId = id,
                Amount = amount,
                Name = name
            });
        }

        /// <summary>
        /// Overwrites the jackpot details and renames known pots; pots absent from the args are
        /// kept, and new ids are added with a zero amount until SetMirilorJackpot supplies one.
        /// </summary>
        public void SetMirilorJackpotDetails(GameDetailsChangedEventArgs gameDetailsArgs)
        {
            Title = gameDetailsArgs.Title;
            Details = gameDetailsArgs.Details;
            IsAutoOptIn = gameDetailsArgs.IsAutoOptIn;
            ContributionValue = gameDetailsArgs.ContributionValue;
            PlayerContPct = gameDetailsArgs.PlayerContPct;

            foreach (var potDetails in gameDetailsArgs.Pots)
            {
                if (PotsMap.TryGetValue(potDetails.PotId, out var pot))
                {
                    pot.Name = potDetails.Name;
                    continue;
                }

                AddNewPot(new Pot
                {
                    Name = potDetails.Name,
                    PotId = potDetails.PotId
                });
            }
        }

        /// <summary>
        /// Set the jackpot state if is active or not
        /// </summary>
        /// <param name="status">string status</param>
        /// <returns>
        /// return true if the status is 'Active'
        /// </returns>
        public bool SetMirilorJackpotStatus(string status)
        {
            // Any status other than GameStatus.Active, null included, marks the jackpot inactive.
            JackpotStatus = status == GameStatus.Active;

            return JackpotStatus;
        }

        public void SetUserOptIn(bool isOptIn)
        {
            UserOptIn = isOptIn ? UserOptInStatus.OptedIn : UserOptInStatus.NotOptedIn;
        }

        public void InvokeWinEvent(WinEventArgs e)
        {
            WinEvent?.Invoke(this, e);
        }

        public void InvokeFirebaseWinEvent(JackpotWonEventArgs e)
        {
            FirebaseWinEvent?.Invoke(this, e);
        }

        public void InvokeJackpotEnded(GameStatusChangedEventArgs e)
        {
            JackpotEnded?.Invoke(this, e);
        }

        public void InvokeFirebaseJackpotEnded(JackpotStatusChangedEventArgs e)
        {
            FirebaseJackpotEnded?.Invoke(this, e);
        }

        public void InvokeFirebaseJackpotGameUnmatched(GameUnmatchedEventArgs e)
        {
            FirebaseJackpotGameUnmatched?.Invoke(this, e);
        }
        
        /// <summary>
        /// Pots are shared by reference between the map and any caller holding one, so a change
        /// made through either is seen by both.
        /// </summary>
        public class Pot
        {
            public string PotId { get; set; }
            public decimal Amount { get; set; }
            public string Name { get; set; }
            public decimal? MustDropBy { get; set; }
        }
    }
}
