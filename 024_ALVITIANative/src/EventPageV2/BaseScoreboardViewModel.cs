/*
 * Abstract scoreboard: an optional clock, a game-part label, a logo and a name for a top and a
 * bottom team, and a collection of Score rows.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class BaseScoreboardViewModel : BaseViewModel
    {
        /// <summary>
        /// Nullable, so an implementation can report no time at all.
        /// </summary>
        public abstract TimeSpan? Time { get; }
        public abstract string GamePart { get; }
        
        public abstract string TopLogo { get; }
        public abstract string BottomLogo { get; }
        public abstract string TopTeamName{ get; }
        public abstract string BottomTeamName { get; }
        
        public abstract ICollection<Score> Scores { get; }
    }
    
    /// <summary>
    /// Plain mutable row with no change notification, so editing a Score that is already displayed
    /// raises no event by itself.
    /// </summary>
    public class Score
    {
        public string Title { get; set; }
        public bool IsHighlighted { get; set; }
        public string TopScore { get; set;}
        public string BottomScore { get; set; }
    }
}
