using System;
using ALVITIA.Betting.Extensions;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;


namespace ALVITIA.Betting.Utilities
{
    /// <summary>
    /// Builds the display text for an outcome from a label type, an optional line such as a spread
    /// or total, the outcome's given label and a participant name. GetLabelForType picks one helper
    /// per label type; the helpers share the rules that "over", "under" and "exactly" labels show
    /// the bare line, while other labels get a signed line. A zero line reads "pk", or "Even" when
    /// teased. Odds text is chosen from the outcome's precomputed strings using the stored
    /// odds-type setting.
    /// </summary>
    public class OutcomeModelUtil
    {
        public const string OVER_STRING = "over";
        public const string UNDER_STRING = "under";
        public const string EXACTLY_STRING = "exactly";

        public static string GetLabelForType(OutcomeModel.LabelType labelType, decimal? line, string givenLabel = "", string participant = "")
        {
            // Nulls are turned into empty strings here so the helpers below can call ToLower and
            // Length without checks.
            if (givenLabel == null)
            {
                givenLabel = "";
            }

            if (participant == null)
            {
                participant = "";
            }

            switch (labelType)
            {
                case OutcomeModel.LabelType.LabelLine:
                    return GetLabelLine(line, givenLabel);
                case OutcomeModel.LabelType.OverUnderLabelLine:
                    return GetOverUnderLabelLine(line, givenLabel);
                case OutcomeModel.LabelType.PlusMinusLine:
                    return GetPlusMinusLineLabel(line);
                case OutcomeModel.LabelType.OULine:
                    return GetOULineLabel(line, givenLabel);
                case OutcomeModel.LabelType.OULineOrNone:
                    return GetOULineOrNoneLabel(line, givenLabel);
                case OutcomeModel.LabelType.NoLabel:
                    return "";
                case OutcomeModel.LabelType.Participant:
                    return participant;
                case OutcomeModel.LabelType.JustLabel:
                    return givenLabel;
                case OutcomeModel.LabelType.AtLeastOrLessThanLine:
                    return GetAtLeastOrLessThanLineLabel(givenLabel, line);
                case OutcomeModel.LabelType.NoSign:
                    return line.ToStringNoTrailingZeros();
                // Label types not listed above use GetDefaultLabel.
                default:
                    return GetDefaultLabel(line, givenLabel);
            }
        }

        /// <summary>
        /// Uses the same stored odds-type setting and American default as
        /// OddsConverter.GetPreferredOddsType, but a null outcome gives an empty string.
        /// </summary>
        public static string GetOddsLabel(OutcomeModel outcomeModel)
        {
            if (outcomeModel == null)
            {
                return "";
            }

            OddsType oddsLabel;
            var appStorage = BettingApp.Instance.AppStorage;
            if (appStorage != null && appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                oddsLabel = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }
            else
            {
                oddsLabel = OddsType.AmericanOdds;
            }
            switch (oddsLabel)
            {
                case OddsType.AmericanOdds:
                    return outcomeModel.oddsAmerican;
                case OddsType.DecimalOdds:
                    return outcomeModel.oddsDecimalString;
                case OddsType.FractionalOdds:
                    return outcomeModel.oddsFractional;
                default:
                    return outcomeModel.oddsAmerican;
            }
        }

        /// <summary>
        /// givenLabel must not be null, because its Length is read directly. The label text itself
        /// is never included in the result: an over/under/exactly label gives the line, with an "O
        /// " or "U " prefix unless isJustLine is set, and any other or empty label gives only the
        /// signed line. isTeased changes only how a zero line reads.
        /// </summary>
        public static string GetLineLabel(decimal line, string givenLabel, bool isTeased = false, bool isJustLine = false)
        {
            var returnedLabel = "";

            if (givenLabel.Length > 0)
            {
                var label = givenLabel.ToLower();
                if (label.Equals(OVER_STRING) || label.Equals(UNDER_STRING) || label.Equals(EXACTLY_STRING))
                {
                    if (isJustLine)
                    {
                        returnedLabel += line.ToStringNoTrailingZeros();
                    }
                    else
                    {
                        // The lowercased label is passed on, and GetOULineLabel compares it
                        // case-insensitively anyway.
                        returnedLabel += GetOULineLabel(line, label);
                    }
                }
                else
                {
                    returnedLabel += GetPlusMinusLineLabel(line, isTeased);
                }
            }
            else
            {
                return GetPlusMinusLineLabel(line, isTeased);
            }

            return returnedLabel.Trim();
        }

        /// <summary>
        /// "over" and "under" get a one-letter prefix, while "exactly" or any other label gets the
        /// bare line. A null line returns the label unchanged.
        /// </summary>
        private static string GetOULineLabel(decimal? line, string givenLabel = "")
        {
            if (line == null)
            {
                return givenLabel;
            }
            var returnedLabel = "";
            if (givenLabel.ToLower().Equals(OVER_STRING))
            {
                returnedLabel += "O ";
            }
            else if (givenLabel.ToLower().Equals(UNDER_STRING))
            {
                returnedLabel += "U ";
            }
            returnedLabel += line.ToStringNoTrailingZeros();
            return returnedLabel;
        }

        private static string GetLabelLine(decimal? line, string givenLabel = "")
        {
            if (line == null)
            {
                return givenLabel;
            }
            // Unlike GetLineLabel, the given label is kept in front; Trim removes the leading
            // space when the label is empty.
            var returnedLabel = givenLabel + " ";

            var label = givenLabel.ToLower();
            if (label.Equals(OVER_STRING) || label.Equals(UNDER_STRING) || label.Equals(EXACTLY_STRING))
            {
                returnedLabel += line.ToStringNoTrailingZeros();
            }
            else
            {
                returnedLabel += GetPlusMinusLineLabel(line);
            }
            return returnedLabel.Trim();
        }

        private static string GetOverUnderLabelLine(decimal? line, string givenLabel = "")
        {
            var label = givenLabel.ToLower();
            // Contains rather than Equals is used, so a label such as "Over 7.5" also qualifies.
            if (line == null || !(label.Contains(OVER_STRING) || label.Contains(UNDER_STRING) || label.Contains(EXACTLY_STRING)))
            {
                return givenLabel;
            }
            var lineNumber = line.ToStringNoTrailingZeros();
            // If the line text already appears as a space-separated word of the label, the label
            // is returned as is so the number is not shown twice.
            if (Array.IndexOf(label.Split(' '), lineNumber) >= 0)
            {
                return givenLabel;
            }

            return givenLabel + " " + lineNumber;
        }

        /// <summary>
        /// Differs from GetOULineLabel only on a null line, which gives an empty string instead of
        /// the label.
        /// </summary>
        private static string GetOULineOrNoneLabel(decimal? line, string givenLabel = "")
        {
            if (line == null)
            {
                return "";
            }

            return GetOULineLabel(line, givenLabel);
        }

        private static string GetPlusMinusLineLabel(decimal? line, bool isTeased = false)
        {
            if (line == null)
            {
                return "";
            }
            if (line == 0)
            {
                if (!isTeased)
                {
                    return "pk";
                }
                return "Even";
            }
            if (line > 0)
            {
                return "+" + line.ToStringNoTrailingZeros();
            }
            // A negative line keeps its own minus sign from the number text, so only positive
            // lines need a sign added.
            return line.ToStringNoTrailingZeros();
        }

        private static string GetAtLeastOrLessThanLineLabel(string givenLabel, decimal? line)
        {
            if (line == null)
            {
                return givenLabel;
            }
            // "yes" and "no" are matched case-insensitively, and the line is filled into the
            // localized format strings; any other label goes into a format that also takes the
            // label.
            if (givenLabel.ToLower() == "yes")
            {
                return string.Format(Strings.AtLeastLine, line.Value.ToStringNoTrailingZeros());
            }
            if (givenLabel.ToLower() == "no")
            {
                return string.Format(Strings.LessThanLine, line.Value.ToStringNoTrailingZeros());
            }

            return string.Format(Strings.UnknownLabelAtLeastLine, givenLabel, line.Value.ToStringNoTrailingZeros());
        }

        private static string GetDefaultLabel(decimal? line, string givenLabel)
        {
            var returnedLabel = "";

            if (givenLabel.Length > 0)
            {
                var label = givenLabel.ToLower();
                if (label.Equals(OVER_STRING) || label.Equals(UNDER_STRING) || label.Equals(EXACTLY_STRING))
                {
                    returnedLabel += givenLabel;
                    if (line != null)
                    {
                        returnedLabel += " " + line.ToStringNoTrailingZeros();
                    }
                }
                else
                {
                    // For labels other than over/under/exactly, the label is followed by the
                    // signed line. When the line is null that part is empty, and the trailing
                    // space is removed by the Trim below.
                    returnedLabel = returnedLabel + givenLabel + " " + GetPlusMinusLineLabel(line);
                }
            }
            else
            {
                return GetPlusMinusLineLabel(line);
            }

            return returnedLabel.Trim();
        }
    }
}
