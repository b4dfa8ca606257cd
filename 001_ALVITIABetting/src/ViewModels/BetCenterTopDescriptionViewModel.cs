/*
 * Supplies the three text labels and the right-hand color for the top row of an expanded bet card,
 * built from either a ParlayBetModel or a SameGameParlayBetModel. Each constructor stores only its
 * own model, so the label builders used later must match the constructor that ran, and IsSGP
 * reports which one it was. The odds labels are first built in the caller's OddsType and rebuilt
 * whenever an OddsDisplayPreferenceChanged message carries a new one. The right color is the
 * accent when a used reward has an applied boost; otherwise it follows a theme resource, re-read
 * on ColorChange messages when the light mode feature is on.
 */
using System;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ALVITIA.Betting.Extensions;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Misc;
using ALVITIA.Inf.Native.Utilities;

namespace ALVITIA.Betting.ViewModels
{
    public class BetCenterTopDescriptionViewModel : BaseViewModel
    {
        /// <summary>
        /// The right label gets this green only when a reward with applied boosted odds is present.
        /// Theme changes never reset it, because the ColorChange handler is registered only in the
        /// non-accented branch.
        /// </summary>
        public static readonly Color ACCENTED_DESCRIPTION_COLOR = Color.FromHex("#71BC28");

        private readonly ParlayBetModel _betModel;
        private readonly SameGameParlayBetModel _sgpBetModel;

        private string _topCenterDescriptionLabel;
        private string _topRightDescriptionLabel;

        /// <summary>
        /// The initializer runs before either constructor body, so the theme default is already in
        /// place and the constructors only overwrite it with the accent. The setter raises no
        /// notification, so the ColorChange handler raises it explicitly.
        /// </summary>
        public Color TopRightDescriptionColor { get; protected set; } = GetDefaultDescriptionColor();

        public BetCenterTopDescriptionViewModel(string leftLabel, ParlayBetModel betModel, OddsType currentOddsType)
        {
            _betModel = betModel;

            // All three must hold for the accent. For example, IsRewardUsed and
            // ParlayHasBoostedOdds both true with BoostWasNotApplied also true still gives the
            // default color.
            if (betModel.IsRewardUsed && betModel.ParlayHasBoostedOdds && !betModel.BoostWasNotApplied)
            {
                TopRightDescriptionColor = ACCENTED_DESCRIPTION_COLOR;
            }
            else 
            {
                SafeMessagingCenter.Unsubscribe<object>(this, nameof(DKBettingPublicMessagingCenterKeys.ColorChange));

#pragma warning disable CS0618 // Type or member is obsolete
                // The == true comparison treats a missing app instance as a disabled feature, so
                // no ColorChange subscription is made in that case.
                if (BettingApp.Instance?.IsLightModeFeatureEnabled.Invoke() == true)
                {
                    SafeMessagingCenter.Subscribe<object>(this, nameof(DKBettingPublicMessagingCenterKeys.ColorChange), (obj) =>
                    {
                        TopRightDescriptionColor = GetDefaultDescriptionColor();
                        OnPropertyChanged(nameof(TopRightDescriptionColor));
                    });
                }
#pragma warning restore CS0618 // Type or member is obsolete
            }

            TopLeftDescriptionLabel = leftLabel;
            TopCenterDescriptionLabel = CreateExpandedSectionTopCenterDescriptionLabel(currentOddsType);
            TopRightDescriptionLabel = CreateExpandedSectionTopRightDescriptionLabel(currentOddsType);

            // Rebuilds both odds labels in the newly chosen format, and SetProperty in the setters
            // updates bound views. The left label holds no odds, so it is not rebuilt.
            SafeMessagingCenter.Subscribe<object, OddsType>(this, DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString(), (sender, newOddsType) =>
            {
                TopRightDescriptionLabel = CreateExpandedSectionTopRightDescriptionLabel(newOddsType);
                TopCenterDescriptionLabel = CreateExpandedSectionTopCenterDescriptionLabel(newOddsType);
            });
        }

        /// <summary>
        /// Mirrors the parlay constructor using SGPHasBoostedOdds and the SGP label builders.
        /// _betModel stays null on this path, so the non-SGP builders must not run here.
        /// </summary>
        public BetCenterTopDescriptionViewModel(string leftLabel, SameGameParlayBetModel betModel, OddsType currentOddsType)
        {
            _sgpBetModel = betModel;

            if (betModel.IsRewardUsed && betModel.SGPHasBoostedOdds && !betModel.BoostWasNotApplied)
            {
                TopRightDescriptionColor = ACCENTED_DESCRIPTION_COLOR;
            }
            else
            {
                SafeMessagingCenter.Unsubscribe<object>(this, nameof(DKBettingPublicMessagingCenterKeys.ColorChange));

#pragma warning disable CS0618 // Type or member is obsolete
                if (BettingApp.Instance?.IsLightModeFeatureEnabled.Invoke() == true)
                {
                    SafeMessagingCenter.Subscribe<object>(this, nameof(DKBettingPublicMessagingCenterKeys.ColorChange), (obj) =>
                    {
                        TopRightDescriptionColor = GetDefaultDescriptionColor();
                        OnPropertyChanged(nameof(TopRightDescriptionColor));
                    });
                }
#pragma warning restore CS0618 // Type or member is obsolete
            }

            TopLeftDescriptionLabel = leftLabel;
            TopCenterDescriptionLabel = CreateExpandedSectionTopCenterDescriptionLabelSGP(currentOddsType);
            TopRightDescriptionLabel = CreateExpandedSectionTopRightDescriptionLabelSGP(currentOddsType);

            SafeMessagingCenter.Subscribe<object, OddsType>(this, DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString(), (sender, newOddsType) =>
            {
                TopRightDescriptionLabel = CreateExpandedSectionTopRightDescriptionLabelSGP(newOddsType);
                TopCenterDescriptionLabel = CreateExpandedSectionTopCenterDescriptionLabelSGP(newOddsType);
            });
        }

        /// <summary>
        /// Set once at construction; it raises no change notification.
        /// </summary>
        public string TopLeftDescriptionLabel { get; protected set; }

        public string TopCenterDescriptionLabel
        {
            get
            {
                return _topCenterDescriptionLabel;
            }
            protected set
            {
                SetProperty(ref _topCenterDescriptionLabel, value);
            }
        }

        public string TopRightDescriptionLabel
        {
            get
            {
                return _topRightDescriptionLabel;
            }
            protected set
            {
                SetProperty(ref _topRightDescriptionLabel, value);
            }
        }

        public bool IsSGP => _sgpBetModel != null;

        /// <summary>
        /// Pairs the pre-boost figure with the boosted right label. With a boost applied and
        /// AreTotalOddsBoosted set, the center gets TotalCurrentOdds while the right gets
        /// TotalCurrentOddsBoosted. When only the totals changed, it gets TotalPlayedOdds;
        /// otherwise it stays empty.
        /// </summary>
        private string CreateExpandedSectionTopCenterDescriptionLabel(OddsType oddsType)
        {
            if (!_betModel.ParlayHasBoostedOdds || _betModel.BoostWasNotApplied)
            {
                return string.Empty;
            }

            if (_betModel.AreTotalOddsBoosted)
            {
                return _betModel.TotalCurrentOdds[oddsType];
            }
            else if (_betModel.AreTotalOddsChanged)
            {
                return _betModel.TotalPlayedOdds[oddsType];
            }

            return string.Empty;
        }
        private string CreateExpandedSectionTopCenterDescriptionLabelSGP(OddsType oddsType)
        {
            if (!_sgpBetModel.SGPHasBoostedOdds || _sgpBetModel.BoostWasNotApplied)
            {
                return string.Empty;
            }

            if (_sgpBetModel.AreTotalOddsBoosted)
            {
                return _sgpBetModel.TotalCurrentOdds[oddsType];
            }
            if (_sgpBetModel.AreTotalOddsChanged)
            {
                return _sgpBetModel.TotalPlayedOdds[oddsType];
            }

            return string.Empty;
        }

        /// <summary>
        /// BoostWasNotApplied is checked first, so an unapplied boost falls back to
        /// TotalCurrentOdds even when AreTotalOddsBoosted and ParlayHasBoostedOdds are both set.
        /// </summary>
        private string CreateExpandedSectionTopRightDescriptionLabel(OddsType oddsType)
        {
            if (_betModel.BoostWasNotApplied)
            {
                return _betModel.TotalCurrentOdds[oddsType];
            }

            if (_betModel.AreTotalOddsBoosted && _betModel.ParlayHasBoostedOdds)
            {
                return _betModel.TotalCurrentOddsBoosted[oddsType];
            }

            return _betModel.TotalCurrentOdds[oddsType];
        }

        private string CreateExpandedSectionTopRightDescriptionLabelSGP(OddsType oddsType)
        {
            if (_sgpBetModel.BoostWasNotApplied)
            {
                return _sgpBetModel.TotalCurrentOdds[oddsType];
            }

            if (_sgpBetModel.AreTotalOddsBoosted && _sgpBetModel.SGPHasBoostedOdds)
            {
                return _sgpBetModel.TotalCurrentOddsBoosted[oddsType];
            }

            return _sgpBetModel.TotalCurrentOdds[oddsType];
        }

        public static Color GetDefaultDescriptionColor()
        {
            // Falls back to F5F5F5 when Application.Current is null or the MYBETS_CELL_PRIMARY_TXT
            // entry holds null. A non-Color entry would fail the cast.
            return (Color)(Application.Current?.Resources["MYBETS_CELL_PRIMARY_TXT"] ?? Color.FromHex("F5F5F5"));
        }
    }
}
