/*
 * Small helpers shared by bet component builders: a label padder and an odds-type lookup.
 */
using System;
using System.Text.RegularExpressions;
using ALVITIA.Betting.Misc;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.Builders
{
    public static class BetComponentBuilderUtil
    {
        /// <summary>
        /// Left-pads every run of digits to ten characters so that ordinal comparison follows
        /// numeric order, e.g. "Over 2.5" becomes "Over 0000000002.0000000005". Runs of ten or more
        /// digits stay unchanged, and null or empty input is returned as is.
        /// </summary>
        public static string RegexPadTo10Digits(string label)
        {
            if (string.IsNullOrEmpty(label))
            {
                return label;
            }

            return Regex.Replace(label, @"[0-9]+", match =>
            {
                return match.Value.PadLeft(10, '0');
            });
        }

        /// <summary>
        /// Returns American odds, the app's default, when storage is null or the setting was never saved.
        /// </summary>
        public static OddsType GetCurrentOddsType(IAppStorage appStorage)
        {
            OddsType currentOddsType = OddsType.AmericanOdds;
            if (appStorage != null && appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                currentOddsType = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }
            return currentOddsType;
        }
    }
}
