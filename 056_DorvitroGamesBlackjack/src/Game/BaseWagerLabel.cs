/*
 * Shows a hand's wager as a currency label over a background image; the constructor creates both
 * hidden and registers them with the UI. Both elements animate together under one per-instance
 * tween Id. SetSync turns the server's hand state into a display status, raises the table's shared
 * change flag when anything shown differs, and refreshes the text. RefreshVisuals places and
 * scales both elements, and the show animation scales to the value it stored, which is zero before
 * the first call. Subclasses react to status changes through OnCurrentStatusChanged and
 * CancelTransition, and Cleanup removes both elements from the UI.
 */
using System;

using Dorvitro.Games.Blackjack.Game.Animation;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.UI;

using Microsoft.Xna.Framework;
using MonoGame.Extended.Tweening;
using Shared.SDK.Asset;

namespace Dorvitro.Games.Blackjack.Game
{
    public class BaseWagerLabel
    {

        #region **Statuses**

        /// <summary>
        /// Won and Busted carry the same values as Win and Lose, so CurrentStatus == Status.Won
        /// holds whenever the status is Win, and a switch cannot list both names.
        /// </summary>
        public enum Status
        {
            Active,
            Win,
            Lose,
            Push,
            // The insurance label's names for a won and a lost side bet.
            Won = Win,
            Busted = Lose,
        }

        #endregion

        /// <summary>
        /// The scale last passed to RefreshVisuals; the show tween and the completion handler both
        /// scale to it.
        /// </summary>
        private float m_Scale;
        /// <summary>
        /// The wager amount in dollars
        /// </summary>
        public float Wager { get; set; }
        public Vector2 Position { get; private set; } = Vector2.Zero;
        protected UILabel m_WagerText;
        protected UIImage m_Background;

        /// <summary>
        /// A shared counter that gives each label a unique Id, e.g. WagerLabel0 and then
        /// WagerLabel1. Both elements' tweens use that Id, so StopTweensByID stops them together.
        /// </summary>
        private static int s_NextIndex = 0;
        protected string Id { get; set; }

        public bool IsInspecting { get; set; }

        private Status _currentStatus = Status.Active;
        /// <summary>
        /// Setting a different value fires OnCurrentStatusChanged, and an equal value does nothing;
        /// SetSync writes the backing field directly when it wants no transition.
        /// </summary>
        public Status CurrentStatus
        {
            get
            {
                return _currentStatus;
            }
            set
            {
                if(_currentStatus != value)
                {
                    _currentStatus = value;
                    OnCurrentStatusChanged();
                }
            }
        }

        public BaseWagerLabel()
        {
            Id = string.Format("WagerLabel{0}", s_NextIndex++);

            var ui = Core.Instance.UI;

            m_Background = UIImage.Create("uiHandWager");
            m_WagerText = UILabel.Create("handWagerPointAnchor", size: 16);
            // The text draw order starts at 100001, and RefreshDrawOrderIndex shifts it while the
            // label is inspected.
            m_WagerText.DrawOrderIndex = 100001;
            m_Background.Visible = false;
            m_WagerText.Visible = false;
            ui.AddElement(m_Background);
            ui.AddElement(m_WagerText);
        }

        private bool _visible = false;
        /// <summary>
        /// Only a real change runs OnVisibleChanged, so setting the same value again does not
        /// restart the animation.
        /// </summary>
        public bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                if (value != _visible)
                {
                    _visible = value;
                    OnVisibleChanged();
                }
            }
        }

        protected virtual void OnVisibleChanged()
        {
            // Stops any running show or hide tween for this Id first, so the new tween does not
            // run alongside an earlier one on the same elements.
            TransitionAnimatorImage.StopTweensByID(Id);

            var ui = BlackjackGame.Instance.UI;

            if (Visible)
            {
                m_Background.Visible = true;
                // Both elements are made visible and then scale in to m_Scale over 0.15 seconds;
                // only the text tween registers the completion handler.
                TransitionAnimatorImage.ScaleInY(Id, m_Background, 0.15f, m_Scale, EasingFunctions.BounceOut);
                m_WagerText.Visible = true;
                TransitionAnimatorImage.ScaleInY(Id, m_WagerText, 0.15f, m_Scale, EasingFunctions.BounceOut, 0, TransitionAnimatorImage_OnAnimCompleteEvent);
            }
            else
            {
                // Hiding shrinks both elements over 0.1 seconds, and the completion handler then
                // sets their visibility from Visible.
                TransitionAnimatorImage.ScaleOutYAndHide(Id, m_Background, 0.1f, EasingFunctions.SineIn);
                TransitionAnimatorImage.ScaleOutYAndHide(Id, m_WagerText, 0.1f, EasingFunctions.SineIn, 0, TransitionAnimatorImage_OnAnimCompleteEvent);
            }

        }

        protected virtual void OnCurrentStatusChanged()
        {
            CancelTransition();
        }

        protected virtual void CancelTransition()
        {
        }

        /// <summary>
        /// Picks the status in this order: a surrendered hand at game end shows Win; a running game
        /// or a playable/playing hand is Active; winnings above the stake is Win; with allowPush,
        /// any positive winnings is Push; anything else is Lose. E.g. stake 10 with winnings 20
        /// gives Win, and winnings 10 gives Push with allowPush or Lose without it.
        /// </summary>
        public virtual void SetSync(GameStatus gameStatus, BlackjackGameState.PlayerHandState state, bool isTransition, bool allowPush)
        {
            Status newStatus;


            if (gameStatus == GameStatus.End && state.status == "surrendered")
            {
                newStatus = Status.Win; //technically this is loss, but display as win
            }

            else if (gameStatus == GameStatus.Active || state.status == "playable" || state.status == "playing")
            {
                newStatus = Status.Active;
            }
            else if (state.winnings > state.stake)
            {
                newStatus = Status.Win;
            }
            else if (allowPush && state.winnings > 0)
            {
                newStatus = Status.Push;
            }
            else
            {
                newStatus = Status.Lose;
            }

            // A hidden label, a new stake or a new status each raise the shared
            // BlackjackTable.StateChanged flag; nothing here clears it.
            if (!Visible) BlackjackTable.StateChanged = true;
            if (Wager != state.stake) BlackjackTable.StateChanged = true;
            if (CurrentStatus != newStatus) BlackjackTable.StateChanged = true;
            Wager = (float)state.stake;
            
            // With isTransition, the property setter fires OnCurrentStatusChanged. Otherwise the
            // field is written directly, which skips that hook, and CancelTransition is called on
            // its own.
            if (isTransition)
            {
                CurrentStatus = newStatus;
            }
            else
            {
                _currentStatus = newStatus;
                CancelTransition();
            }

            RefreshLabelText();
        }

        /// <summary>
        /// Runs when the text tween ends. It copies the current Visible onto both elements, so a
        /// change made mid-animation wins, and after a show it re-applies the background's full
        /// scale.
        /// </summary>
        void TransitionAnimatorImage_OnAnimCompleteEvent(UIElement image)
        {
            m_WagerText.Visible = Visible;
            m_Background.Visible = Visible;
            if (Visible)
            {
                m_Background.Scale = m_Background.InitialScale * m_Scale;
            }
        }

        /// <summary>
        /// The text's offset from the background, taken from the difference between the two layout
        /// definitions' positions and converted by AssetUtils.Convert; RefreshElement multiplies it
        /// by the scale.
        /// </summary>
        private Vector2 TextOffset
        {
            get
            {
                var bg = BlackjackGame.Instance.UI.GetLayoutDefinition("handWagerPointAnchor");
                var marker = BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandWager");
                var offset = bg.m_Position - marker.m_Position;
                return AssetUtils.Convert(offset);
            }
        }

        /// <summary>
        /// Pairs with the constructor, which registered both elements with the UI.
        /// </summary>
        public virtual void Cleanup()
        {
            var ui = Core.Instance.UI;
            ui.RemoveElement(m_Background);
            ui.RemoveElement(m_WagerText);
        }

        protected virtual void RefreshLabelText()
        {
            var text = UILabel.CurrencyString(Wager, true);
            m_WagerText.Label = text;
        }

        public virtual void RefreshVisuals(Vector2 position, float scale)
        {
            // Stops tweens first so that a scale tween still in flight does not overwrite the new
            // scale.
            TransitionAnimatorImage.StopTweensByID(Id);

            Position = position;
            m_Scale = scale;
            RefreshElement(m_Background, position, Vector2.Zero, m_Scale);
            RefreshElement(m_WagerText, position, TextOffset, m_Scale);

            RefreshLabelText();
        }

        /// <summary>
        /// Scales from InitialScale rather than the current scale, so repeated calls do not
        /// compound. The offset is scaled too, e.g. an offset of (10,4) at scale 0.5 lands (5,2)
        /// from the base position.
        /// </summary>
        protected void RefreshElement(UIElement element, Vector2 basePosition, Vector2 offset, float scale)
        {
            element.Scale = element.InitialScale * scale;
            element.Position = basePosition + (offset * scale);
            RefreshDrawOrderIndex(element);
        }

        /// <summary>
        /// While inspecting, an order below 102000 gets 110000 added, so 100001 becomes 210001;
        /// leaving inspection subtracts it again. The 102000 checks stop repeated calls from
        /// shifting an element twice.
        /// </summary>
        private void RefreshDrawOrderIndex(UIElement element)
        {
            if (IsInspecting)
            {
                if (element.DrawOrderIndex < 102000) element.DrawOrderIndex += 110000;
            }
            else
            {
                if (element.DrawOrderIndex > 102000) element.DrawOrderIndex -= 110000;
            }
        }
    }

}
