/*
 * Creates four shared circle models once, as static fields, and maps each bet status to one of
 * them. Statuses share circles: rejected and canceled are drawn as voided, cashed out as won, and
 * pending and awaiting approval as open. Because the instances are shared, changing a property on
 * one affects every status mapped to it.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native;
using Xamarin.Forms;

namespace ALVITIA.Betting.Models
{
    public static class RoundRobinCircleModels
    {
        public enum CircleType
        {
            Won,
            Lost,
            Open,
            Voided,
        }


        public static RoundRobinCircleModel WonCircleModel = new RoundRobinCircleModel(Color.FromHex("#71BC28"), CircleType.Won, Color.Transparent);

        public static RoundRobinCircleModel LostCircleModel = new RoundRobinCircleModel(Color.Black, CircleType.Lost, Color.Transparent);

        /// <summary>
        /// Constructing the open circle reads the app resources, so this class must not be touched
        /// before Application.Current is set.
        /// </summary>
        public static RoundRobinCircleModel OpenCircleModel = new RoundRobinCircleModel(Color.Transparent, CircleType.Open, Color.FromHex("#4d4d4d"));

        public static RoundRobinCircleModel VoidedCircleModel = new RoundRobinCircleModel(Color.FromHex("#626262"), CircleType.Voided, Color.Transparent);

        /// <summary>
        /// Static fields initialise in source order, so the circle models must stay above this
        /// dictionary. Moving them below would store nulls.
        /// </summary>
        public static Dictionary<BetStatusModel, RoundRobinCircleModel> RoundRobinStatusToCircleModel = new Dictionary<BetStatusModel, RoundRobinCircleModel>
        {
            {BetStatusModels.Won, WonCircleModel},
            {BetStatusModels.Lost, LostCircleModel},
            {BetStatusModels.Open, OpenCircleModel},
            {BetStatusModels.Void, VoidedCircleModel},
            {BetStatusModels.Rejected, VoidedCircleModel},
            {BetStatusModels.Canceled, VoidedCircleModel},
            {BetStatusModels.CashedOut, WonCircleModel},
            {BetStatusModels.Pending, OpenCircleModel},
            {BetStatusModels.AwaitingApproval, OpenCircleModel}
        };
    }
}
