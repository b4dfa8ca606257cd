/*
 * Turns a live football event's metadata and clock text into scoreboard strings and flags: down
 * and distance, field position, possession and red-zone state. The constructor runs
 * HandleEventMetadata first, which fills the private-set properties. It then builds both status
 * strings from those results through CreateFootballFullEventStatusInfo, which shortens or rewords
 * the clock with RefineTimeDisplay. Nothing changes after construction. Missing or unparsable
 * metadata leaves properties at null or false.
 */
using System;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.SportingEvents.Utilities;

namespace ALVITIA.SportingEvents.Models
{
    public class FootballLiveUpdateModel: ILiveUpdateModel
    {
        /// <summary>
        /// HandleEventMetadata must run first, because both status strings read the Full…
        /// properties it sets. The second call passes false, so the goal variant keeps the longer
        /// clock wording.
        /// </summary>
        public FootballLiveUpdateModel(EventMetadata metadata, string timeDisplay, string team1AbbreviatedName, string team2AbbreviatedName)
        {
            HandleEventMetadata(metadata, timeDisplay, team1AbbreviatedName, team2AbbreviatedName);
            FullEventStatusInfo = CreateFootballFullEventStatusInfo(timeDisplay, FullDownAndDistanceAndYardLine);
            FullEventStatusInfoWithGoal = CreateFootballFullEventStatusInfo(timeDisplay, FullDownAndDistanceGoalAndYardLine, false);
        }
        
        /// <summary>
        /// The two flags are set only from FootballPossession's two recognized strings. Any other
        /// value leaves both false, which ends HandleEventMetadata before field position and
        /// red-zone work.
        /// </summary>
        public bool DoesTeam1HavePossession { get; private set; }

        public bool DoesTeam2HavePossession { get; private set; }
        
        /// <summary>
        /// True when the team has the ball, the yard line is at most 40, and yard line minus yards
        /// to go is at most 20. For example, 30 with 10 to go gives 20, so true; 45 is always
        /// false.
        /// </summary>
        public bool IsTeam1InRedZone { get; private set; }

        public bool IsTeam2InRedZone { get; private set; }
      
        /// <summary>
        /// Needs only possession and a yard line of 20 or less; yards to go plays no part.
        /// </summary>
        public bool IsTeam1In20YardRedZone { get; private set; }
        
        public bool IsTeam2In20YardRedZone { get; private set; }
        
        /// <summary>
        /// Assigned only when yards to go parses; otherwise it stays false even if a 20-yard flag
        /// is true.
        /// </summary>
        public bool IsGameInRedZone {get; private set;}

        /// <summary>
        /// AddOrdinal's form of the down, then " &amp; ", then yards to go. It is set only for
        /// downs 1–4 when yards to go is neither null nor "-1".
        /// </summary>
        public string CurrentDownAndDistance { get; private set; }
        /// <summary>
        /// Set only with the NFL scoreboard V2 feature on and both yard line and yards to go
        /// numeric. Otherwise it stays null, and so does FullDownAndDistanceGoalAndYardLine.
        /// </summary>
        public string CurrentDownAndDistanceGoal { get; private set; }

        public string CurrentTeamsYardline { get; private set; }
        /// <summary>
        /// Down text and field position joined by a space, and set only when both are non-empty.
        /// </summary>
        public string FullDownAndDistanceAndYardLine { get; private set; }
        public string FullDownAndDistanceGoalAndYardLine { get; private set; }
        public string FullEventStatusInfo { get; }
        public string FullEventStatusInfoWithGoal { get; }

        private void HandleEventMetadata(EventMetadata metadata, 
                                         string timeDisplay, 
                                         string team1AbbreviatedName, 
                                         string team2AbbreviatedName)
        {
            // With no metadata every property keeps its default. The constructor still builds
            // status text from the clock alone.
            if (metadata == null)
            {
                return;
            }

            // Matched case-insensitively. Because this returns before the possession switch,
            // possession and red-zone flags also stay false during breaks.
            if (timeDisplay?.ToLower().Trim().Contains("half") == true || timeDisplay?.ToLower().Trim().Contains("awaiting") == true)
            {
                //  DownAndDistance and YardLine are not included in halftime and between quarters so just return the base event status.
                return;
            }
            
            // TryParse fails on null. A down outside 1–4 skips the down text only; possession and
            // yard line are still processed.
            if (int.TryParse(metadata.FootballCurrentDown, out var downInt) && downInt > 0 && downInt <= 4)
            {
                if (metadata.FootballYardsToGo != null && metadata.FootballYardsToGo != "-1")
                {
                    var yardsToGo = metadata.FootballYardsToGo;
                    
                    // Only the display text changes. The goal check below parses the raw "0", so
                    // it sees 0 yards to go.
                    if (yardsToGo == "0")
                    {
                        yardsToGo = "Inches";
                    }

                    CurrentDownAndDistance = $"{DateFormattingUtil.AddOrdinal(downInt)} & {yardsToGo}";
                    
                    //  Check for Goal Text
                    if (FeatureManager.IsNFLScoreboardV2Enabled() && int.TryParse(metadata.FootballYardLine, out var yardLineInt) && int.TryParse(metadata.FootballYardsToGo, out var yardsToGoInt))
                    {
                        if (yardLineInt - yardsToGoInt <= 0) //  Basically it's a goal if the yards to go will put the yard line 0 or negitive (eg. "10 yards to go" at the 5 yard line.  5-10= -5 and the yard line is now in the negitive therfore it's a goal to go)
                        {
                            CurrentDownAndDistanceGoal = $"{DateFormattingUtil.AddOrdinal(downInt)} & Goal";
                        }
                        else
                        {
                            CurrentDownAndDistanceGoal = CurrentDownAndDistance;
                        }
                    }
                }
            }

            switch (metadata.FootballPossession)
            {
                case("Possession [T1]"):
                    DoesTeam1HavePossession = false;
                    DoesTeam2HavePossession = true;
                    break;
                case("Possession [T2]"):
                    DoesTeam1HavePossession = true;
                    DoesTeam2HavePossession = false;
                    break;
            }

            // Without possession, field position and both Full… strings stay null, even when the
            // down text was built.
            if (!DoesTeam1HavePossession && !DoesTeam2HavePossession)
            {
                return;
            }

            // A negative or non-numeric yard line skips field position and all red-zone flags. A
            // yard line of 0 passes here, but CreateCurrentTeamsYardLine returns null for it.
            if (int.TryParse(metadata.FootballYardLine, out var yardLineIntWithOutBreak) && yardLineIntWithOutBreak >= 0)
            {
                CurrentTeamsYardline = CreateCurrentTeamsYardLine(yardLineIntWithOutBreak, DoesTeam1HavePossession, team1AbbreviatedName, team2AbbreviatedName);
                
                // The 40/20 red zone needs yards to go; the 20-yard check below does not.
                if (int.TryParse(metadata.FootballYardsToGo, out var yardsToGoInt))
                {
                    IsTeam1InRedZone = CreateIsTeam1InRedZone(yardLineIntWithOutBreak, yardsToGoInt, DoesTeam1HavePossession);
                    IsTeam2InRedZone = CreateIsTeam2InRedZone(yardLineIntWithOutBreak, yardsToGoInt, DoesTeam2HavePossession);
                    IsGameInRedZone = IsTeam1InRedZone || IsTeam2InRedZone;
                }

                IsTeam1In20YardRedZone = CreateIsTeamIn20YardRedZone(yardLineIntWithOutBreak, DoesTeam1HavePossession);
                IsTeam2In20YardRedZone = CreateIsTeamIn20YardRedZone(yardLineIntWithOutBreak, DoesTeam2HavePossession);
            }
            
            // Needs both parts; when either is missing, FullEventStatusInfo falls back to the
            // clock alone.
            if (!string.IsNullOrEmpty(CurrentDownAndDistance) && !string.IsNullOrEmpty(CurrentTeamsYardline))
            {
                FullDownAndDistanceAndYardLine = $"{CurrentDownAndDistance} {CurrentTeamsYardline}";
            }
            
            if (!string.IsNullOrEmpty(CurrentDownAndDistanceGoal))
            {
                //  if either abbrev is empty, that means there was no mapping to what ppdc returned.  We want to return just "2nd & Goal" without the yardline because yardline doesnt exist.
                if (string.IsNullOrEmpty(team1AbbreviatedName) || string.IsNullOrEmpty(team2AbbreviatedName))
                {
                    FullDownAndDistanceGoalAndYardLine = CurrentDownAndDistanceGoal;
                }
                else
                {
                    FullDownAndDistanceGoalAndYardLine = $"{CurrentDownAndDistanceGoal}, {CurrentTeamsYardline}";
                }
            }
        }

        /// <summary>
        /// Turns a 1–99 yard line into a label. Under 50, it names the team the flags mark as not
        /// holding the ball; over 50, the team holding it, with 100 minus the value. For example,
        /// 30 gives "&lt;other&gt; 30", 70 gives "&lt;own&gt; 30", and 50 gives "at 50". A value of
        /// 0, or 100 and above, gives null.
        /// </summary>
        private static string CreateCurrentTeamsYardLine(int yardLineInt, bool doesTeam1HavePossession, string team1AbbreviatedName, string team2AbbreviatedName)
        {
            if (yardLineInt > 0 && yardLineInt < 100)
            {
                if (yardLineInt == 50)
                {
                    return $"at {yardLineInt}";
                }

                if (yardLineInt < 50)
                {
                    var currentTeamsYardlineTeam = doesTeam1HavePossession ? team2AbbreviatedName : team1AbbreviatedName;
                    
                    return $"{currentTeamsYardlineTeam} {yardLineInt}";
                }

                if (yardLineInt > 50 && yardLineInt < 100)
                {
                    var currentTeamsYardlineTeam = doesTeam1HavePossession ? team1AbbreviatedName : team2AbbreviatedName;
                    var currentTeamsYardlineNumber = 100 - yardLineInt;
                    
                    return $"{currentTeamsYardlineTeam} {currentTeamsYardlineNumber}";
                }
            }

            return null;
        }

        private static bool CreateIsTeam1InRedZone(int yardLineInt, int yardsToGoInt, bool doesTeam1HavePossession)
        {
            if (doesTeam1HavePossession && yardLineInt <= 40 && yardLineInt - yardsToGoInt <= 20)
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Same rule as CreateIsTeam1InRedZone, applied to team 2's possession flag.
        /// </summary>
        private static bool CreateIsTeam2InRedZone(int yardLineInt, int yardsToGoInt, bool doesTeam2HavePossession)
        {
            if (doesTeam2HavePossession && yardLineInt <= 40 && yardLineInt - yardsToGoInt <= 20)
            {
                return true;
            }

            return false;
        }
        
        private static bool CreateIsTeamIn20YardRedZone(int yardLineInt, bool doesHavePossession)
        {
            if (doesHavePossession && yardLineInt <= 20)
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// With play text present, it prefixes the refined clock and a comma, using the given
        /// shortening. If the clock refines to empty, it returns the play text alone. Without play
        /// text it returns the clock in long form, ignoring shouldShorten. For example, "1st
        /// Quarter 12:34" with shortening and play text P gives "1Q 12:34, P".
        /// </summary>
        private static string CreateFootballFullEventStatusInfo(string timeDisplay, string fullDownAndDistanceAndYardLine, bool shouldShorten = true)
        {
            if (!string.IsNullOrEmpty(fullDownAndDistanceAndYardLine))
            {
                var masherTimeDisplay = RefineTimeDisplay(timeDisplay, shouldShorten);
                
                if (!string.IsNullOrEmpty(masherTimeDisplay))
                {
                    return $"{masherTimeDisplay}, {fullDownAndDistanceAndYardLine}";
                }

                return fullDownAndDistanceAndYardLine;
            }
            
            return RefineTimeDisplay(timeDisplay, false);
        }
        
        /// <summary>
        /// Applies ordered text replacements. The Contains checks look at the original text and are
        /// case-sensitive, unlike the lowercase check in HandleEventMetadata.
        /// </summary>
        public static string RefineTimeDisplay(string timeDisplay, bool shouldShorten)
        {
            if (timeDisplay == null)
            {
                return null;
            }
            
            var result = timeDisplay ?? String.Empty;
            result = result.Trim();
            
            // Skipped only for long form on text that names "Quarter", so "1st Quarter 12:34"
            // stays whole when shouldShorten is false.
            if (!timeDisplay.Contains("Quarter") || shouldShorten)
            {
                result = result.Replace("1st ", "1");
                result = result.Replace("2nd ", "2");
                result = result.Replace("3rd ", "3");
                result = result.Replace("4th ", "4");
                result = result.Replace("Quarter", "Q");
            }
            
            result = result.Replace("Half Time", "Halftime");
            // Short form turns word ordinals into digits. Long form takes the else branch and
            // gives "2nd " and so on. Text with "Awaiting" in short form matches neither branch,
            // so its words stay.
            if (!timeDisplay.Contains("Awaiting") && (!timeDisplay.Contains("Quarter") || shouldShorten) && (!timeDisplay.Contains("BreakAfter") || shouldShorten))
            {
                result = result.Replace("First", "");
                result = result.Replace("Second", "2");
                result = result.Replace("Third", "3");
                result = result.Replace("Fourth", "4");
                result = result.Replace("Fifth", "5");
                result = result.Replace("Sixth", "6");
                result = result.Replace("Seventh", "7");
                result = result.Replace("Eighth", "8");
                result = result.Replace("Overtime", "OT");
            }
            else if (!shouldShorten)
            {
                result = result.Replace("First", "");
                result = result.Replace("Second", "2nd ");
                result = result.Replace("Third", "3rd ");
                result = result.Replace("Fourth", "4th ");
                result = result.Replace("Fifth", "5th ");
                result = result.Replace("Sixth", "6th ");
                result = result.Replace("Seventh", "7th ");
                result = result.Replace("Eighth", "8th ");
                result = result.Replace("Overtime", "OT");
            }
            
            // "OverTime" with a capital T is separate from the "Overtime" replacements above, and
            // it is handled in both forms.
            result = result.Replace("OverTime", shouldShorten ? "OT" : "Overtime");
            
            result = result.Replace("Awaiting", "");
            // For example, "BreakAfterSecond" becomes "0:00 2" when shortened and "0:00 2nd " in
            // long form.
            result = result.Replace("BreakAfter", "0:00 ");
            
            return result;
        }
    }
}
