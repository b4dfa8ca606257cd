/*
 * Chooses the builder that lays out a bet component from its numeric component id. Several ids
 * share one builder type with different row modes, header modes and flags. Ids 240 and 330 switch
 * builders on a feature flag checked at each call. A missing id yields a silent default builder,
 * while an id with no case is reported through a Braze custom event and gets a default builder
 * whose unsupported-message display follows another feature flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ALVITIA.Gaming.ViewModels;
using FendeFen.EventTracker.DependencyServices;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Gaming.Builders
{
    public class BetComponentBuilderFactory
    {
        /// <summary>
        /// Returns a new builder on each call, and no instance is shared; this matters because
        /// builders such as BetComponent7Builder keep per-build state in fields.
        /// </summary>
        public static IBetComponentBuilder Create(int? componentId)
        {
            // A null id gets a default builder that shows no unsupported-component message and
            // reports nothing.
            if (!componentId.HasValue)
                return new BetComponentDefaultBuilder(false);

            switch (componentId)
            {
                // Ids 3 and 12 both map to a two-button row without an offer header, with the
                // participant label on the button.
                case 3:
                case 12:
                    return new GamePropsBuilder(GamePropsBuilderMode.TwoButtonRow, GamePropsBuilder.OfferHeaderMode.NoHeader, showParticipantLabelOnBetButton: true);
                case 7:
                    return new BetComponent7Builder();
                case 8:
                    return new TwoWayPlayerPropBuilder(TwoWayPlayerPropBuilderMode.OverUnderLabelLine);
                case 10:
                    return new BetComponent10Builder();
                // Ids 11, 17 and 24 share a three-button row without an offer header.
                case 11:
                case 17:
                case 24:
                    return new GamePropsBuilder(GamePropsBuilderMode.ThreeButtonRow, GamePropsBuilder.OfferHeaderMode.NoHeader, showParticipantLabelOnBetButton: true);
                case 18:
                    return new BetComponent18Builder();
                case 19:
                    return new TwoWayPlayerPropBuilder(TwoWayPlayerPropBuilderMode.PlainLabel);
                case 20:
                    return new BetComponent20Builder();
                // Ids 25 and 101 show one button per row, use the participant as the offer name
                // and mark the odds as boosted.
                case 25:
                case 101:
                    return new GamePropsBuilder(GamePropsBuilderMode.OneButtonRow, GamePropsBuilder.OfferHeaderMode.ParticipantAsOfferName, showParticipantLabelOnBetButton: false, oddsBoostedMode: OddsBoostedMode.Boosted);
                case 26:
                    return new GamePropsBuilder(GamePropsBuilderMode.ThreeButtonRow, GamePropsBuilder.OfferHeaderMode.Participants, showParticipantLabelOnBetButton: true);
                case 29:
                    return new GamePropsBuilder(GamePropsBuilderMode.TwoButtonRow, GamePropsBuilder.OfferHeaderMode.OfferName, showParticipantLabelOnBetButton: true);
                case 204:
                    return new OneWayPlayerPropBuilder(OneWayPlayerPropBuilder.OfferHeaderMode.OfferName);
                case 205:
                    // The remaining GamePropsBuilder arguments are passed by position: participant
                    // label on, odds boost mode Unknown, then two further flags, false and true.
                    return new GamePropsBuilder(GamePropsBuilderMode.Dynamic, GamePropsBuilder.OfferHeaderMode.OfferName, true, OddsBoostedMode.Unknown, false, true);
                case 30:
                    return new GamePropsBuilder(GamePropsBuilderMode.ThreeButtonRow, GamePropsBuilder.OfferHeaderMode.OfferName, showParticipantLabelOnBetButton: true);
                case 38:
                    return new TwoWayPlayerPropBuilder(TwoWayPlayerPropBuilderMode.AtLeastOrLessThan);
                case 102:
                    return new GamePropsBuilder(GamePropsBuilderMode.TwoButtonRow, GamePropsBuilder.OfferHeaderMode.OfferName, showParticipantLabelOnBetButton: false);
                case 104:
                    return new GamePropsBuilder(GamePropsBuilderMode.ThreeButtonRow, GamePropsBuilder.OfferHeaderMode.OfferName, showParticipantLabelOnBetButton: false);
                // Ids 210 and 310 reuse BetComponent10Builder with isSgp set; 310 also sets
                // isMomentumLobbyReskinned.
                case 210:
                    return new BetComponent10Builder(isSgp: true);
                case 212:
                    return new GamePropsBuilder(GamePropsBuilderMode.TwoButtonRow, GamePropsBuilder.OfferHeaderMode.NoHeader, showParticipantLabelOnBetButton: true, shouldShowOddsRelativeChange: true);
                case 202:
                    return new BetComponent202Builder(BetComponent202Builder.OfferHeaderMode.NoHeader);
                case 203:
                    return new BetComponent202Builder(BetComponent202Builder.OfferHeaderMode.OfferName);
                case 208:
                    return new BetComponent208Builder();
                case 214:
                    return new OneWayPlayerPropBuilder(OneWayPlayerPropBuilder.OfferHeaderMode.NoHeader);
                case 231:
                    return new ExpandablePlayerPropBuilder(ExpandablePlayerPropBuilder.ColumnStyle.DoubleColumn);
                case 240:
                    // The cast to the interface gives both branches of the conditional one type.
                    // With the flag off, id 240 falls back to a two-button row without a header.
                    return FeatureManager.IsMoveTheLine_Enabled() ? new BetComponent240Builder() : (IBetComponentBuilder)new GamePropsBuilder(GamePropsBuilderMode.TwoButtonRow, GamePropsBuilder.OfferHeaderMode.NoHeader, showParticipantLabelOnBetButton: true);
                case 310:
                    return new BetComponent10Builder(isSgp: true, isMomentumLobbyReskinned: true);
                case 330:
                    // With the flag off, id 330 falls back to a two-button row headed by the offer
                    // name.
                    return FeatureManager.IsComponent330Enabled() ? new ExpandablePlayerPropBuilder(ExpandablePlayerPropBuilder.ColumnStyle.SingleColumn) : (IBetComponentBuilder)new GamePropsBuilder(GamePropsBuilderMode.TwoButtonRow, GamePropsBuilder.OfferHeaderMode.OfferName, showParticipantLabelOnBetButton: true);
                default:
                    // The unknown id is reported before the fallback builder is returned; any
                    // exception raised while reporting is caught inside the logger.
                    LogUnsupportedComponentBrazeEvent((int)componentId);
                    return new BetComponentDefaultBuilder(FeatureManager.IsNewComponentUpdateMessageEnabled());
            }
        }

        /// <summary>
        /// Sends a custom event named UnsupportedBetComponent that carries the id under the key
        /// componentId.
        /// </summary>
        private static void LogUnsupportedComponentBrazeEvent(int componentId)
        {
            try
            {
                var eventProperties = new Dictionary<string, object>();
                eventProperties["componentId"] = componentId;
                App.DependencyLocator.Get<IBrazeService>().LogCustomEvent("UnsupportedBetComponent", eventProperties);

            }
            catch (Exception ex)
            {
                // A reporting failure is written to the console and to the analytics client
                // instead of propagating to Create.
                Console.WriteLine(ex);
                App.DependencyLocator.Get<IAnalyticsClient>().LogUnhandledException(ex);
            }
        }
    }
}
