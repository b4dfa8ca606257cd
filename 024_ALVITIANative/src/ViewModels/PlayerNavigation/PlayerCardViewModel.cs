/*
 * Holds the display values of one player card, all worked out once in the constructor from a
 * Player and its Team and then fixed, since every public property is init-only. A null player
 * gives a loading placeholder: IsLoading is true, the texts are empty, the league and team logos
 * are null and tapping does nothing. LoadingPlayerCards builds such placeholders, ranked or not,
 * for the loading rows.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Scout.Contracts;
using Xamarin.Forms;
using System.Collections.Generic;
using ALVITIA.Native.ImageLoading;
using ALVITIA.Native.Api.Scout;
using System;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.Iconography;
using ALVITIA.Native.Repositories;

namespace ALVITIA.Native.ViewModels.PlayerNavigation
{
    public class PlayerCardViewModel : BaseViewModel
    {
        /// <summary>
        /// Rank of cards shown without a position; ranked cards count from 1.
        /// </summary>
        public const int UNRANKED = -1;

        /// <summary>
        /// Each public property below is init-only over a readonly field and is set through
        /// SetProperty only while the object is initialized, here from the constructor.
        /// </summary>
        private readonly bool _isLoading;
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }

            init
            {
                SetProperty(ref _isLoading, value);
            }
        }
        private readonly PlayerCardSize _size;
        public PlayerCardSize Size
        {
            get
            {
                return _size;
            }

            init
            {
                SetProperty(ref _size, value);
            }
        }
        private readonly bool _isSelected;
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }

            init
            {
                SetProperty(ref _isSelected, value);
            }
        }
        private readonly int _rank;
        public int Rank
        {
            get
            {
                return _rank;
            }

            init
            {
                SetProperty(ref _rank, value);
            }
        }
        private readonly System.Action _onTap;
        public System.Action OnTap
        {
            get
            {
                return _onTap;
            }

            init
            {
                SetProperty(ref _onTap, value);
            }
        }
        private readonly ImageSource _leagueLogoSource;
        public ImageSource LeagueLogoSource
        {
            get
            {
                return _leagueLogoSource;
            }

            init
            {
                SetProperty(ref _leagueLogoSource, value);
            }
        }
        private readonly ImageSource _teamLogoSource;
        public ImageSource TeamLogoSource
        {
            get
            {
                return _teamLogoSource;
            }

            init
            {
                SetProperty(ref _teamLogoSource, value);
            }
        }
        private readonly UriImageSource2 _playerImageSource;
        public UriImageSource2 PlayerImageSource
        {
            get
            {
                return _playerImageSource;
            }

            init
            {
                SetProperty(ref _playerImageSource, value);
            }
        }
        private readonly string _playerName;
        public string PlayerName
        {
            get
            {
                return _playerName;
            }

            init
            {
                SetProperty(ref _playerName, value);
            }
        }
        private readonly string _playerInitials;
        public string PlayerInitials
        {
            get
            {
                return _playerInitials;
            }

            init
            {
                SetProperty(ref _playerInitials, value);
            }
        }
        private readonly string _playerInfo;
        public string PlayerInfo
        {
            get
            {
                return _playerInfo;
            }

            init
            {
                SetProperty(ref _playerInfo, value);
            }
        }
        private readonly Xamarin.Forms.Color _teamColor;
        public Xamarin.Forms.Color TeamColor
        {
            get
            {
                return _teamColor;
            }

            init
            {
                SetProperty(ref _teamColor, value);
            }
        }
        private readonly bool _isPlayerImageEnabled;
        public bool IsPlayerImageEnabled
        {
            get
            {
                return _isPlayerImageEnabled;
            }

            init
            {
                SetProperty(ref _isPlayerImageEnabled, value);
            }
        }
        /// <summary>
        /// Kept so the helper methods can read them; the constructor assigns both before calling
        /// any helper.
        /// </summary>
        private Player Player { get; }
        private Team Team { get; }

        public PlayerCardViewModel(Player player, Team team, IScoutApiClient scout = null,
            PlayerCardSize playerCardSize = PlayerCardSize.Default, int rank = UNRANKED, bool isSelected = false, System.Action<string> onTap = null)
        {
            // Used only to build the player image URI; the team logos repository decides whether
            // that image is enabled.
            IScoutApiClient scoutApi = scout ?? NativeApp.Instance.DependencyLocator.Get<IScoutApiClient>();
            ITeamLogosRepository teamLogosRepo = NativeApp.Instance.DependencyLocator.Get<ITeamLogosRepository>();
            Player = player;
            Team = team;
            // A card with no player is a loading placeholder.
            IsLoading = Player == null;
            Rank = rank;
            IsSelected = isSelected;
            OnTap = GetDefaultOnTap(onTap);
            Size = playerCardSize;
            LeagueLogoSource = GetLeagueLogoSource();
            TeamLogoSource = GetTeamLogoSource();
            // False when no repository is registered or it reports no player logos for the
            // player's league.
            IsPlayerImageEnabled = teamLogosRepo?.IsPlayerLogosEnabled(Player?.LeagueId) ?? false;
            PlayerImageSource = GetPlayerImageSource(scoutApi);
            PlayerName = GetPlayerName();
            PlayerInitials = GetPlayerInitials();
            PlayerInfo = GetPlayerInfo();
            TeamColor = GetTeamColor();
        }

        /// <summary>
        /// Always returns an action, so the binding never sees null: a no-op for placeholders or
        /// when no callback was given, otherwise a call passing the player's id.
        /// </summary>
        private System.Action GetDefaultOnTap(System.Action<string> onTap)
        {
            if (Player == null || onTap == null)
            {
                return () => { };
            }
            return () => onTap(Player.PlayerId);
        }

        private ImageSource GetLeagueLogoSource()
        {
            return Player == null ? null : SportIcons.Get(Player.SportId, Player.LeagueId, false);
        }

        private ImageSource GetTeamLogoSource()
        {
            // Uses the large logo URL; the Uri converts implicitly to an ImageSource, and a
            // malformed URL makes the Uri constructor throw.
            string logoUrl = Team?.TeamLogoUrls?.Large;
            return logoUrl == null ? null : new Uri(logoUrl);
        }

        private UriImageSource2 GetPlayerImageSource(IScoutApiClient scout)
        {
            // The image carries a named placeholder and a Scout URI for the player's id in the lg
            // size; for placeholder cards the URI is requested with a null id.
            return new UriImageSource2 {
                Placeholder = "default_player_image_large_dark",
                Uri = scout.GetPlayerImageUri(Player?.PlayerId, "lg")
            };
        }

        private string GetPlayerName()
        {
            // First and last name joined by a space, for example Ann Lee.
            return Player == null ? "" : $"{Player.FirstName} {Player.LastName}";
        }

        private string GetPlayerInitials()
        {
            if (Player == null)
            {
                return "";
            }
            // First letter of each name part, for example Ann Lee gives AL; a blank part adds
            // nothing, so a missing last name gives just A.
            string first = (!string.IsNullOrWhiteSpace(Player.FirstName) ? Player.FirstName.Substring(0, 1) : "");
            string last = (!string.IsNullOrWhiteSpace(Player.LastName) ? Player.LastName.Substring(0, 1) : "");
            return first + last;
        }

        private string GetPlayerInfo()
        {
            // For example number 23 and position Guard give #23 • Guard.
            return Player == null ? "" : $"#{Player.Number} • {Player.PositionName}";
        }

        private Xamarin.Forms.Color GetTeamColor()
        {
            string teamColor = Team?.PrimaryTeamColor;
            // The team's hex colour when it has one, otherwise the default PlayerCard background.
            return !string.IsNullOrWhiteSpace(teamColor) ? Xamarin.Forms.Color.FromHex(teamColor)
                : Views.PlayerPages.Navigation.Components.PlayerCard.DefaultBackgroundColor;
        }

        /// <summary>
        /// Makes numCards placeholder cards; when isRanked they get ranks 1 to numCards, for
        /// example 1, 2 and 3 for three cards, otherwise UNRANKED.
        /// </summary>
        public static List<PlayerCardViewModel> LoadingPlayerCards(int numCards, PlayerCardSize size, bool isRanked = false)
        {
            List<PlayerCardViewModel> cards = new List<PlayerCardViewModel>();
            for (int i = 1; i <= numCards; i++)
            {
                cards.Add(new PlayerCardViewModel(null, null, null, size, isRanked ? i : UNRANKED, false, null));
            }
            return cards;
        }
    }
}
