/*
 * Holds a titled list of games for a carousel, together with a rank, a section name and an index.
 * Only Games raises a property-changed notification. The rank, section and index setters write
 * their fields silently, so bound views do not see later changes to them.
 */
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.Models.Games;
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Native.Arena;
using System;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
using Xamarin.Forms.Internals;
using ALVITIA.Casino.Utilities;

namespace ALVITIA.Casino.ViewModels.GameCarousel
{
    public class GameCarouselViewModel : ALVITIA.Casino.ViewModels.BaseViewModels.BaseViewModel
    {
        private IList<ALVITIA.Casino.Models.Games.Game> _games;
        private int _casinoWidgetRank;
        private string _section;
        private int _index;
        /// <summary>
        /// Every parameter is optional. The rank defaults to -1, and a null games list becomes an
        /// empty list, so Games starts out non-null.
        /// </summary>
        public GameCarouselViewModel(string title = "", IList<ALVITIA.Casino.Models.Games.Game> games = null, int casinoWidgetRank = -1, string section = "", int index = 0)
        {
            _games = games ?? new List<ALVITIA.Casino.Models.Games.Game>();
            Title = title;
            _casinoWidgetRank = casinoWidgetRank;
            _section = section;
            _index = index;
        }

        public IList<ALVITIA.Casino.Models.Games.Game> Games
        {
            get => _games;
            // SetProperty raises the change notification that lets a bound carousel refresh when a
            // new list is assigned.
            set => SetProperty(ref _games, value);
        }

        public int CasinoWidgetRank
        {
            get => _casinoWidgetRank;
            set => _casinoWidgetRank = value;
        }

        public string Section
        {
            get => _section;
            set => _section = value;
        }

        public int Index
        {
            get => _index;
            set => _index = value;
        }
    }
}
