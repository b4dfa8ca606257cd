/*
 * Describes one bet error status with two sets of display values: the default title, description
 * and flags, and optional experimental overrides. Every public property calls
 * IsNewBetPlacementMessagingEnabled on each read. That check needs both the per-instance
 * experiment flag and the app-wide feature flag. A property uses its experimental value only when
 * the check passes and the override is non-null. The two button action types have no default and
 * read as null unless the check passes. Equality compares only the two keys.
 */
using System;
using ALVITIA.Betting.ViewModels;

namespace ALVITIA.Betting.Models
{
    public class BetErrorStatusModel : IEquatable<BetErrorStatusModel>
    {
        /// <summary>
        /// This flag is fixed per instance at construction. The feature manager half of the check
        /// is still evaluated again on every property read, so results can change while the app
        /// runs.
        /// </summary>
        private readonly bool _isExperimentEnabled;

        private readonly bool _isActionable;
        private readonly string _title;
        private readonly string _description;
        private readonly string _experimentalTitle;
        private readonly string _experimentalDescription;
        private readonly SlipButtonViewModel.ActionType? _experimentalActionRequiredButtonActionType;
        private readonly bool? _experimentalIsActionable;
        private readonly bool? _experimentalCanBeEdited;
        private readonly SlipButtonViewModel.ActionType? _experimentalBetSlipButtonActionType;

        private readonly bool _canBeEdited;
        private readonly bool _canOnlyRetryLater;
        private readonly bool? _experimentalCanOnlyRetryLater;

        public string Name => IsNewBetPlacementMessagingEnabled() && _experimentalTitle != null ? _experimentalTitle : _title;
        public string Description => IsNewBetPlacementMessagingEnabled() && _experimentalDescription != null ? _experimentalDescription : _description;

        public string KambiKey { get; }
        public string EnterpriseKey { get; }
        /// <summary>
        /// Example: with isActionable false and experimentalIsActionable true, this returns true
        /// only while messaging is enabled. Otherwise it returns false.
        /// </summary>
        public bool IsActionable => IsNewBetPlacementMessagingEnabled() && _experimentalIsActionable != null ? (bool)_experimentalIsActionable : _isActionable;
        public bool CanBeEdited => IsNewBetPlacementMessagingEnabled() && _experimentalCanBeEdited != null ? (bool)_experimentalCanBeEdited : _canBeEdited;
        public bool CanOnlyRetryLater => IsNewBetPlacementMessagingEnabled() && _experimentalCanOnlyRetryLater != null ? (bool)_experimentalCanOnlyRetryLater : _canOnlyRetryLater;

        public SlipButtonViewModel.ActionType? ActionRequiredButtonActionType => IsNewBetPlacementMessagingEnabled() ? _experimentalActionRequiredButtonActionType : null;
        public SlipButtonViewModel.ActionType? BetSlipButtonActionType => IsNewBetPlacementMessagingEnabled() ? _experimentalBetSlipButtonActionType : null;

        public BetErrorStatusModel(string kambiKey, string enterpriseKey, string title, string description, bool isActionable, bool canBeEdited = true, bool canOnlyRetryLater = false, bool isExperimentEnabled = false, bool? experimentalIsActionable = null, bool? experimentalCanBeEdited = null, bool? experimentalCanOnlyRetryLater = null, string experimentalTitle = null, string experimentalDescription = null, SlipButtonViewModel.ActionType? experimentalActionRequiredButtonActionType = null, SlipButtonViewModel.ActionType? experimentalBetSlipButtonActionType = null)
        {
            KambiKey = kambiKey;
            EnterpriseKey = enterpriseKey;
            _title = title;
            _description = description;
            _isActionable = isActionable;
            // Editing requires an actionable error, so canBeEdited true with isActionable false
            // stores false. The experimental edit flag is stored as given, without this rule.
            _canBeEdited = canBeEdited & isActionable;
            _canOnlyRetryLater = canOnlyRetryLater;

            _isExperimentEnabled = isExperimentEnabled;
            _experimentalTitle = experimentalTitle;
            _experimentalDescription = experimentalDescription;
            _experimentalIsActionable = experimentalIsActionable;
            _experimentalCanBeEdited = experimentalCanBeEdited;
            _experimentalCanOnlyRetryLater = experimentalCanOnlyRetryLater;
            _experimentalActionRequiredButtonActionType = experimentalActionRequiredButtonActionType;
            _experimentalBetSlipButtonActionType = experimentalBetSlipButtonActionType;
        }

        /// <summary>If the experiment is active and user has the experiment FF active.</summary>
        public bool IsNewBetPlacementMessagingEnabled() => _isExperimentEnabled && BettingApp.Instance.FeatureManagerHelper.IsNewBetPlacementMessagingEnabled();
        
        /// <summary>
        /// Two statuses with the same KambiKey and EnterpriseKey are equal even when their titles,
        /// descriptions or flags differ.
        /// </summary>
        public bool Equals(BetErrorStatusModel other) =>
            KambiKey == other.KambiKey && EnterpriseKey == other.EnterpriseKey;
    }
}
