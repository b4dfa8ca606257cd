/*
 * Holds the display values of one player card. All values are computed once in the constructor
 * from a player and team and exposed as init-only properties. A null player makes the card a
 * loading placeholder with empty text, no league logo and a tap that does nothing.
 * LoadingPlayerCards builds lists of such placeholders, optionally numbered from 1.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.Iconography;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Views.PlayerPages.Navigation.Components;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.PlayerPages.Navigation
{
    public class PlayerCardViewModel : BaseViewModel
    {
        /// <summary>
        /// Rank given to cards that show no position number.
        /// </summary>
        public const int UNRANKED = -1;

        readonly bool _isLoading;
        public bool IsLoading { get => _isLoading; private init => SetProperty(ref _isLoading, value); }

        readonly PlayerCardSize _size;
        public PlayerCardSize Size { get => _size; private init => SetProperty(ref _size, value); }

        readonly bool _isSelected;
        public bool IsSelected { get => _isSelected; private init => SetProperty(ref _isSelected, value); }

        readonly int _rank;
        public int Rank { get => _rank; private init => SetProperty(ref _rank, value); }

        readonly Action _onTap;
        public Action OnTap { get => _onTap; private init => SetProperty(ref _onTap, value); }

        readonly ImageSource _leagueLogoSource;
        public ImageSource LeagueLogoSource { get => _leagueLogoSource; private init => SetProperty(ref _leagueLogoSource, value); }

        readonly ImageSource _teamLogoSource;
        public ImageSource TeamLogoSource { get => _teamLogoSource; private init => SetProperty(ref _teamLogoSource, value); }

        readonly string _playerId;
        public string PlayerId { get => _playerId; private init => SetProperty(ref _playerId, value); }

        readonly string _eventGroupId;
        public string EventGroupId { get => _eventGroupId; private init => SetProperty(ref _eventGroupId, value); }

        readonly string _playerName;
        public string PlayerName { get => _playerName; private init => SetProperty(ref _playerName, value); }

        readonly string _playerInitials;
        public string PlayerInitials { get => _playerInitials; private init => SetProperty(ref _playerInitials, value); }

        readonly string _playerInfo;
        public string PlayerInfo { get => _playerInfo; private init => SetProperty(ref _playerInfo, value); }

        readonly Color _teamColor;
        public Color TeamColor { get => _teamColor; private init => SetProperty(ref _teamColor, value); }

        /// <summary>
        /// Player and Team are assigned first in the constructor because every Get helper below
        /// reads them.
        /// </summary>
        Player Player { get; }
        Team Team { get; }


        public PlayerCardViewModel(Player player, Team team, PlayerCardSize playerCardSize = PlayerCardSize.Default, int rank = UNRANKED, bool isSelected = false, Action<string> onTap = null)
        {
            Player = player;
            Team = team;

            // The loading state depends only on the player. A card with a player but a null team
            // is still a normal card.
            IsLoading = Player == null;
            Rank = rank;
            IsSelected = isSelected;
            OnTap = GetDefaultOnTap(onTap);
            Size = playerCardSize;

            LeagueLogoSource = GetLeagueLogoSource();
            TeamLogoSource = GetTeamLogoSource();
            PlayerId = player?.PlayerId;
            // Taken from the team's league, so it is null when there is no team.
            EventGroupId = team?.LeagueId;
            PlayerName = GetPlayerName();
            PlayerInitials = GetPlayerInitials();
            PlayerInfo = GetPlayerInfo();
            TeamColor = GetTeamColor();
        }

        /// <summary>
        /// Wraps the callback to pass this card's player id. Without a player or a callback, the
        /// tap does nothing, so OnTap is never null.
        /// </summary>
        Action GetDefaultOnTap(Action<string> onTap)
        {
            return Player != null && onTap != null
                ? new Action(() => onTap(Player.PlayerId))
                : new Action(() => { });
        }

        ImageSource GetLeagueLogoSource()
        {
            return Player == null ? null : SportIcons.Get(Player.SportId, Player.LeagueId);
        }

        ImageSource GetTeamLogoSource()
        {
            string logo = Team?.TeamLogoUrls?.Large;

            // Uses the large logo URL. new Uri throws UriFormatException for a string it cannot
            // parse.
            return logo == null ? null : new Uri(logo);
        }

        string GetPlayerName()
        {
            return Player != null ? $"{Player.FirstName} {Player.LastName}" : "";
        }

        string GetPlayerInitials()
        {
            if (Player == null)
            {
                return "";
            }

            // Blank names contribute nothing. For example, Jo and Smith give JS, and a blank last
            // name gives J.
            string first = !string.IsNullOrWhiteSpace(Player.FirstName) ? Player.FirstName.Substring(0, 1) : "";
            string last = !string.IsNullOrWhiteSpace(Player.LastName) ? Player.LastName.Substring(0, 1) : "";

            return $"{first}{last}";
        }

        string GetPlayerInfo()
        {
            // For example, number 23 and position Guard give "#23 • Guard".
            return Player != null ? $"#{Player.Number} • {Player.PositionName}" : "";
        }

        Color GetTeamColor()
        {
            var teamColor = Team?.PrimaryTeamColor;

            // Color.FromHex parses strings such as #1A2B3C. A blank color falls back to the card's
            // default background.
            return !string.IsNullOrWhiteSpace(teamColor)
                ? Color.FromHex(teamColor)
                : PlayerCard.DefaultBackgroundColor;
        }



        /// <summary>
        /// Creates numCards placeholder cards. With isRanked, three cards get ranks 1, 2 and 3;
        /// otherwise every card is UNRANKED.
        /// </summary>
        public static List<PlayerCardViewModel> LoadingPlayerCards(int numCards, PlayerCardSize size = PlayerCardSize.Default, bool isRanked = false)
        {
            List<PlayerCardViewModel> loadingPlayerCards = new();

            for (int i = 1; i <= numCards; i++)
            {
                loadingPlayerCards.Add(new(player: null, team: null, size, rank: isRanked ? i : UNRANKED, onTap: null));
            }

            return loadingPlayerCards;
        }
    }
}
