/*
 * Defines the abstract scoreboard a view binds to: load and availability flags, an optional clock,
 * a game-part label and two sides stacked top and bottom. Its Score rows each hold one column
 * title, both sides' scores as strings and a highlight flag.
 */
using System;
using System.Collections.Generic;

using ALVITIA.Foundation.Core;

namespace ALVITIA.Betting.EventDetails
{
	public abstract class BaseScoreboardViewModel : BaseViewModel
	{
        #region Public

        public abstract bool IsLoaded { get; }

        public abstract bool IsAvailable { get; }

        public abstract TimeSpan? Time { get; }

        public abstract string GamePart { get; }

        public abstract string TopLogo { get; }

        public abstract string BottomLogo { get; }

        public abstract string TopTeamName { get; }

        public abstract string BottomTeamName { get; }

        public abstract ICollection<Score> Scores { get; }
        #endregion Public
    }

    public class Score
	{
        #region Public

        public string Title { get; set; }

        public bool IsHighlighted { get; set; }

        public string TopScore { get; set; }

        public string BottomScore { get; set; }

        #endregion Public
    }
}
