/*
 * Defines a fixed set of bet-status descriptors and two lookup tables that resolve a status string
 * from either key scheme to one shared instance. Each descriptor carries a display name, color,
 * optional icon, settled flag and BetInfo.BetStatus value. Callers look up by KambiKey in
 * KambiBetStatuses or by EnterpriseKey in EnterpriseBetStatuses, and several enterprise strings
 * alias the same descriptor.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.Models
{
    public class BetStatusModel : IEquatable<BetStatusModel>
    {
        /// <summary>
        /// icon defaults to an empty string and isSettled to true, so the only unsettled
        /// descriptors are those that pass false: Open, Pending, both awaiting-approval entries and
        /// ErrorLoading.
        /// </summary>
        public BetStatusModel(string kambiKey, string enterpriseKey, string name, Color color,
            BetInfo.BetStatus status, string icon = "", bool isSettled = true)
        {
            KambiKey = kambiKey;
            EnterpriseKey = enterpriseKey;
            Name = name;
            Color = color;
            Icon = icon;
            IsSettled = isSettled;
            BetStatus = status;
        }

        public Color Color { get; }
        public string Name { get; }
        public string Icon { get; }
        public string KambiKey { get; }
        public string EnterpriseKey { get; }
        public bool IsSettled { get; }
        public BetInfo.BetStatus BetStatus { get; }

        /// <summary>
        /// Two descriptors are equal when both keys match; name, color, icon and status are
        /// ignored, so Void and Canceled are unequal although both carry BetInfo.BetStatus.Void.
        /// </summary>
        public bool Equals(BetStatusModel other)
        {
            return EnterpriseKey == other.EnterpriseKey && KambiKey == other.KambiKey;
        }
    }

    /// <summary>
    /// Static fields initialize in textual order, so the descriptors exist before the dictionaries
    /// read their keys; moving a dictionary above a field it reads would dereference null during
    /// type initialization and throw.
    /// </summary>
    public static class BetStatusModels
    {
        public static BetStatusModel Lost = new BetStatusModel("lost", "Lost", Strings.BetStatus_Lost,
            Color.FromHex("#F01708"), BetInfo.BetStatus.Lost, "circle_incorrect");

        public static BetStatusModel Rejected = new BetStatusModel("rejected", "Declined", Strings.BetStatus_Rejected,
            Color.FromHex("#F01708"), BetInfo.BetStatus.Rejected);

        public static BetStatusModel Won = new BetStatusModel("won", "Won", Strings.BetStatus_Won,
            Color.FromHex("#71BC28"), BetInfo.BetStatus.Won, "circle_correct");

        public static BetStatusModel CashedOut = new BetStatusModel("cashedin", "CashOut",
            Strings.BetStatus_CashedOut, Color.FromHex("#71BC28"), BetInfo.BetStatus.CashedOff);

        public static BetStatusModel Open = new BetStatusModel("open", "Open", Strings.BetStatus_Open,
            Color.FromHex("#F6B700"), BetInfo.BetStatus.Open, "", false);

        public static BetStatusModel Void = new BetStatusModel("void", "Draw", Strings.BetStatus_Void,
            Color.FromHex("#ADADAD"), BetInfo.BetStatus.Void, "circle_void");

        /// <summary>
        /// Pending shares the TraderDelay enterprise key with AwaitingApproval, and
        /// EnterpriseBetStatuses stores AwaitingApproval under it, so an enterprise lookup reaches
        /// Pending only through the PlacedDeadHeat alias.
        /// </summary>
        public static BetStatusModel Pending = new BetStatusModel("pending", "TraderDelay", Strings.BetStatus_Pending,
            Color.FromHex("#F6B700"), BetInfo.BetStatus.PlacedDeadHeat, "", false);

        public static BetStatusModel Canceled = new BetStatusModel("canceled", "Cancelled", Strings.BetStatus_Canceled,
            Color.FromHex("#ADADAD"), BetInfo.BetStatus.Void, "circle_void");

        public static BetStatusModel AwaitingApproval = new BetStatusModel("waitingforapproval", "TraderDelay",
            Strings.BetStatus_AwaitingApproval, Color.FromHex("#ADADAD"), BetInfo.BetStatus.ProgressiveParlayOpen,
            "", false);
        
        public static BetStatusModel AwaitingApprovalLive = new BetStatusModel("waitingforapprovallive","LiveDelay",
            Strings.BetStatus_AwaitingApproval, Color.FromHex("#ADADAD"), BetInfo.BetStatus.ProgressiveParlayOpenLive,
            "", false);

        public static BetStatusModel ErrorLoading = new BetStatusModel("error", "error", Strings.BetStatus_Error,
            Color.FromHex("#ADADAD"), BetInfo.BetStatus.ErrorLoading, "", false);

        public static BetStatusModel DeadHeatReduction = new BetStatusModel("deadheatreduction", "deadHeatReduction",
            Strings.BetStatus_DeadHeatReduction, Color.FromHex("#71BC28"), BetInfo.BetStatus.DeadHeatReductionWon);

        public static BetStatusModel PartialCashout = new BetStatusModel("partialcashout", "partialCashOut",
            Strings.BetStatus_PartialCashout, Color.FromHex("#71BC28"), BetInfo.BetStatus.PartialCashout);

        /// <summary>
        /// NewOffer has an empty KambiKey and no name, so it is registered only in the enterprise
        /// table.
        /// </summary>
        public static BetStatusModel NewOffer = new BetStatusModel("", "NewOffer",
            null, Color.FromHex("#ADADAD"), BetInfo.BetStatus.NewOffer);

        /// <summary>
        /// Keys must be unique, since a duplicate in the collection initializer throws during type
        /// initialization; lookups use the default case-sensitive string comparison.
        /// </summary>
        public static Dictionary<string, BetStatusModel> KambiBetStatuses = new Dictionary<string, BetStatusModel>
        {
            {Lost.KambiKey, Lost},
            {Rejected.KambiKey, Rejected},
            {Won.KambiKey, Won},
            {CashedOut.KambiKey, CashedOut},
            {Open.KambiKey, Open},
            {Void.KambiKey, Void},
            {Pending.KambiKey, Pending},
            {Canceled.KambiKey, Canceled},
            {AwaitingApproval.KambiKey, AwaitingApproval},
            {AwaitingApprovalLive.KambiKey,AwaitingApprovalLive},
            {ErrorLoading.KambiKey, ErrorLoading},
            {DeadHeatReduction.KambiKey, DeadHeatReduction},
            {PartialCashout.KambiKey, PartialCashout},
            
        };

        /// <summary>
        /// Several enterprise strings fold onto broader descriptors: Active and the empty string
        /// read as Open, WonDeadHeat and HalfWon as Won, HalfLost as Lost, NonRunner as Void.
        /// Because matching is case-sensitive, PartialCashOut resolves to CashedOut while
        /// partialCashOut resolves to PartialCashout.
        /// </summary>
        public static Dictionary<string, BetStatusModel> EnterpriseBetStatuses = new Dictionary<string, BetStatusModel>
        {
            {Lost.EnterpriseKey, Lost},
            {Rejected.EnterpriseKey, Rejected},
            {Won.EnterpriseKey, Won},
            {CashedOut.EnterpriseKey, CashedOut},
            {Open.EnterpriseKey, Open},
            {"Active", Open},
            {Void.EnterpriseKey, Void},
            {AwaitingApproval.EnterpriseKey, AwaitingApproval},
            {Canceled.EnterpriseKey, Canceled},
            {AwaitingApprovalLive.EnterpriseKey, AwaitingApprovalLive},
            {ErrorLoading.EnterpriseKey, ErrorLoading},
            {"WonDeadHeat", Won},
            {"NonRunner", Void},
            {"PlacedDeadHeat", Pending},
            {"HalfWon", Won},
            {"PartialCashOut", CashedOut},
            {"HalfLost", Lost},
            {"", Open},
            {DeadHeatReduction.EnterpriseKey, DeadHeatReduction},
            {PartialCashout.EnterpriseKey, PartialCashout},
            {NewOffer.EnterpriseKey, NewOffer},
        };
    }
}
