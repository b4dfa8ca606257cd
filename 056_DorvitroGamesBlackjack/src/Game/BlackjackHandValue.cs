/*
 * Shows a blackjack hand's point total as world-anchored screen labels, along with status effects
 * such as bust, stand, auto-stand, double down, blackjack and dealer win. Instances come from
 * Create, which builds either a dealer or a player variant. UpdateAnchor and SetValue supply
 * position and totals, while SetStatus or Synchronize supply the hand status. RefreshVisuals turns
 * the stored values, status and flags into label layout, effect placement, visibility and sounds,
 * so most setters that change what is shown end by calling it. Effect offsets are read on every
 * use from named UI layout definitions, relative to the base hand-value label layout, and Cleanup
 * removes the created UI and resets state.
 */
using System;
using System.Linq;
using System.Text;
using Dorvitro.Games.SDK;
using Dorvitro.Games.SDK.UI;
using Dorvitro.Module.CardGame;
using Dorvitro.Games.SDK.Scene;
using Microsoft.Xna.Framework;
using ContentImporter;
using Shared.SDK.Asset;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.Blackjack.Game.FX;
using Dorvitro.Games.Blackjack.Game.Templates;
using Dorvitro.Games.Blackjack.Network;

namespace Dorvitro.Games.Blackjack.Game
{
    public class BlackjackHandValue
    {
        /// <summary>
        /// One flipbook description shared by every hand. With restore-original off, the image
        /// keeps its last frame until OnTransitionFXComplete hides it.
        /// </summary>
        private static FXFlipbookAnimation s_TransitionAnimation = new FXFlipbookAnimation
        {
            m_RestoreOriginalWhenComplete = false
        };

        /// <summary>
        /// Scale applied before the anchor matrix in RefreshVisuals. This one is for the
        /// single-total layout, and the large-background one is for the split layout where both
        /// totals show.
        /// </summary>
        private static readonly Matrix BaseLabelTransform = Matrix.CreateScale(0.68f);
        private static readonly Matrix LabelTransform_LargeBackground = Matrix.CreateScale(0.816f);
        /// <summary>
        /// The low and high labels share a smaller scale and are pushed in opposite directions
        /// along X and Z, so the two totals sit apart on either side of the background.
        /// </summary>
        private static readonly Matrix BaseLabelTransform_LowValue = (Matrix.CreateScale(0.476f) * Matrix.CreateTranslation(-0.01f, 0, -0.015f));
        private static readonly Matrix BaseLabelTransform_HighValue = (Matrix.CreateScale(0.476f) * Matrix.CreateTranslation(0.01f, 0, 0.015f));

        /// <summary>
        /// Status last stored by SetCurrentStatus. Cleanup resets it to playing, and RefreshVisuals
        /// reads it to choose the layout and the effects.
        /// </summary>
        private HandStatus _currentStatus;

        /// <summary>
        /// Selection state. Selected's setter mirrors it onto the ring and arrow only while the
        /// hand is visible.
        /// </summary>
        private bool m_Selected = false;
        /// <summary>
        /// Flags that RefreshVisuals combines with the status. m_HideStand and m_DealerWin only
        /// become true through HideStand and SetDealerWin, and only Cleanup sets them back to
        /// false.
        /// </summary>
        private bool m_HideStand = false;
        private bool m_DealerWin = false;
        private bool m_AutoStand = false;
        private bool m_DoubleDown = false;

        /// <summary>
        /// Screen anchoring mode passed to the camera when projecting Anchor.Translation, and
        /// handed to the three value labels by UpdateAnchor.
        /// </summary>
        protected Anchor m_ElementAnchor;
        private bool _visible;

        /// <summary>
        /// Background plate plus the two total labels. In the single-total layout only the high
        /// label is shown over the background.
        /// </summary>
        private HandValueLabel m_ValueBackground;
        private HandValueLabel m_LowValueLabel;
        private HandValueLabel m_HighValueLabel;

        /// <summary>
        /// Which status labels exist depends on Create's isDealer flag, so each is null-checked
        /// before use. The bust label is the exception, since every hand gets one.
        /// </summary>
        private FXStatusLabel m_BustFX;
        private FXStatusLabel m_StandFX;
        private FXStatusLabel m_AutoStandFX;
        private FXStatusLabel m_DoubleDownFX;
        private TemplateBlackjackFX m_BlackjackFX;
        private FXStatusLabel m_DealerWinFX;
        /// <summary>
        /// Flipbook image that SetCurrentStatus plays on a bust or stand transition and that
        /// RefreshVisuals positions.
        /// </summary>
        private UIImage m_TransitionFX;

        /// <summary>
        /// Handle of the running flipbook, or null when none is playing. The completion callback
        /// clears it, and it is passed by reference to CancelAnimation when a new status interrupts
        /// it.
        /// </summary>
        private AnimationInstance m_ActiveTransition;

        /// <summary>
        /// Optional selection markers. Create adds the arrow only for player hands, and both are
        /// null-checked wherever they are used.
        /// </summary>
        private UIImage m_SelectionArrow;
        private UIImage m_SelectionRing;

        public HandStatus GetCurrentStatus()
        {
            return this._currentStatus;
        }

        /// <summary>
        /// Does work only when the status actually changes or forceUpdate is set, so a repeated
        /// identical status does not replay the flipbook. Any running transition is cancelled and
        /// its image hidden first, so only one plays at a time. With isTransition false the status
        /// is stored silently, which is the path Synchronize takes. This method does not call
        /// RefreshVisuals.
        /// </summary>
        public void SetCurrentStatus(HandStatus value, bool isTransition, bool forceUpdate = false)
        {
            if (this._currentStatus != value || forceUpdate)
            {
                this._currentStatus = value;

                if (m_ActiveTransition != null)
                {
                    BlackjackGame.Instance.FX.CancelAnimation(ref m_ActiveTransition);
                }
                this.m_TransitionFX.Visible = false;

                // The flipbook shows on a bust, or on a stand. A dealer hand, the one with a
                // dealer-win label, plays it on a stand only if SetDealerWin was already called,
                // while player hands play it on every stand. All other statuses leave it hidden.
                if (isTransition)
                {
                    if (GetCurrentStatus() == HandStatus.busted)
                    {
                        this.m_TransitionFX.Visible = true;
                    }
                    else if (GetCurrentStatus() == HandStatus.stood)
                    {
                        if (this.m_DealerWinFX != null)
                        {
                            this.m_TransitionFX.Visible = this.m_DealerWin;
                        }
                        else
                        {
                            this.m_TransitionFX.Visible = true;
                        }
                    }
                    else
                    {
                        this.m_TransitionFX.Visible = false;
                    }

                    // The woosh sound and the flipbook start together. OnTransitionFXComplete
                    // hides the image again when the animation ends.
                    if (this.m_TransitionFX.Visible)
                    {
                        Core.Instance.Sound.PlaySoundFX("snd_woosh");
                        m_ActiveTransition = BlackjackGame.Instance.FX.PlayFlipbookAnimation(
                            this.m_TransitionFX,
                            s_TransitionAnimation,
                            24.0f,
                            0,
                            OnTransitionFXComplete);
                    }
                }
            }
        }

        /// <summary>
        /// Read by RefreshDrawOrderIndex, so a change takes effect on the next RefreshVisuals.
        /// </summary>
        public bool IsInspecting { get; set; }

        public bool Selected
        {
            get
            {
                return m_Selected;
            }
            set
            {
                // Markers are shown only when the hand is also visible. The Visible setter applies
                // the same rule from the other side, so either order of setting the two gives the
                // same result.
                if (value != m_Selected)
                {
                    m_Selected = value;

                    if (m_SelectionRing != null)
                    {
                        m_SelectionRing.Visible = Visible && value;
                    }

                    if (m_SelectionArrow != null)
                    {
                        m_SelectionArrow.Visible = Visible && value;
                    }
                }
            }
        }

        public Matrix Anchor { get; private set; }

        /// <summary>
        /// Stores the world matrix whose translation and scale place every label and effect, passes
        /// the screen anchor to the three value labels, then redraws at once. Each later
        /// RefreshVisuals places elements from the matrix stored here.
        /// </summary>
        public void UpdateAnchor(Matrix anchorMatrix, Anchor anchor)
        {
            Anchor = anchorMatrix;
            m_ElementAnchor = anchor;

            m_HighValueLabel.ElementAnchor = anchor;
            m_LowValueLabel.ElementAnchor = anchor;
            m_ValueBackground.ElementAnchor = anchor;

            RefreshVisuals();
        }

        /// <summary>
        /// Completion callback from PlayFlipbookAnimation. Clearing the handle stops
        /// SetCurrentStatus from cancelling an animation that has already ended.
        /// </summary>
        private void OnTransitionFXComplete(AnimationInstance anim)
        {
            m_ActiveTransition = null;
            this.m_TransitionFX.Visible = false;
        }

        public bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                // Only real changes do work. Turning visible shows the value labels but no effect
                // labels; those come back on the next RefreshVisuals, which derives each one from
                // the status. Turning invisible hides every effect that exists.
                if (value != _visible)
                {
                    _visible = value;
                    m_ValueBackground.IsVisible = value;
                    m_LowValueLabel.IsVisible = value;
                    m_HighValueLabel.IsVisible = value;

                    if (m_SelectionRing != null)
                    {
                        m_SelectionRing.Visible = value && Selected;
                    }

                    if (m_SelectionArrow != null)
                    {
                        m_SelectionArrow.Visible = value && Selected;
                    }

                    // When not visible, ensure all our FX are hidden.
                    if (!value)
                    {
                        if (this.m_TransitionFX != null)
                        {
                            this.m_TransitionFX.Visible = false;
                        }

                        if (this.m_BlackjackFX != null)
                        {
                            this.m_BlackjackFX.Visible = false;
                        }

                        if (this.m_BustFX != null)
                        {
                            this.m_BustFX.Visible = false;
                        }

                        if (this.m_DealerWinFX != null)
                        {
                            this.m_DealerWinFX.Visible = false;
                        }

                        if (this.m_StandFX != null)
                        {
                            this.m_StandFX.Visible = false;
                        }

                        if (this.m_AutoStandFX != null)
                        {
                            this.m_AutoStandFX.Visible = false;
                        }

                        if (this.m_DoubleDownFX != null)
                        {
                            this.m_DoubleDownFX.Visible = false;
                        }
                    }
                }
            }
        }

        // This class should only be constructed from inside the Create func.
        private BlackjackHandValue()
        {
        }

        /// <summary>
        /// Each offset property re-reads two layout definitions on every access. It returns the
        /// named layout's position minus the base uiHandValueLabel position, converted to a
        /// Vector2. Example: a base at (100, 50) and a bust layout at (100, 90) give (0, 40), which
        /// RefreshElement then multiplies by the distance scale.
        /// </summary>
        private Vector2 BustOffset
        {
            get
            {
                var offsetA = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel");
                var offsetB = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel_Bust");
                return AssetUtils.Convert(offsetB.m_Position - offsetA.m_Position);
            }
        }

        /// <summary>
        /// Starting offset of the transition flipbook. RefreshVisuals shifts it further when the
        /// hand has stood.
        /// </summary>
        private Vector2 TransitionFXOffset
        {
            get
            {
                var offsetA = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel");
                var offsetB = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel_fxStatus");
                return AssetUtils.Convert(offsetB.m_Position - offsetA.m_Position);
            }
        }

        private Vector2 StandOffset
        {
            get
            {
                var offsetA = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel");
                var offsetB = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel_Stand");
                return AssetUtils.Convert(offsetB.m_Position - offsetA.m_Position);
            }
        }

        private Vector2 AutoStandOffset
        {
            get
            {
                var offsetA = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel");
                var offsetB = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel_AutoStand");
                return AssetUtils.Convert(offsetB.m_Position - offsetA.m_Position);
            }
        }

        private Vector2 DoubleDownOffset
        {
            get
            {
                var offsetA = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel");
                var offsetB = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel_DoubleDown");
                return AssetUtils.Convert(offsetB.m_Position - offsetA.m_Position);
            }
        }

        private Vector2 BlackjackOffset
        {
            get
            {
                var offsetA = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel");
                var offsetB = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel_Blackjack");
                return AssetUtils.Convert(offsetB.m_Position - offsetA.m_Position);
            }
        }

        private Vector2 DealerWinFXOffset
        {
            get
            {
                var offsetA = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel");
                var offsetB = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel_DealerWin");
                return AssetUtils.Convert(offsetB.m_Position - offsetA.m_Position);
            }
        }

        private Vector2 SelectionArrowOffset
        {
            get
            {
                var offsetA = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel");
                var offsetB = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel_SelectionArrow");
                return AssetUtils.Convert(offsetB.m_Position - offsetA.m_Position);
            }
        }

        private Vector2 SelectionRingOffset
        {
            get
            {
                var offsetA = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel");
                var offsetB = (UITransformLayout)BlackjackGame.Instance.UI.GetLayoutDefinition("uiHandValueLabel_SelectionRing");
                return AssetUtils.Convert(offsetB.m_Position - offsetA.m_Position);
            }
        }

        /// <summary>
        /// Removes any UI elements named after the effect layouts. The offset properties and Create
        /// still pass these same names, for layout lookups and to build each hand's own elements.
        /// </summary>
        static public void InitializeUI()
        {
            var ui = Core.Instance.UI;
            ui.RemoveElementByName("uiHandValueLabel_Bust");
            ui.RemoveElementByName("uiHandValueLabel_fxStatus");
            ui.RemoveElementByName("uiHandValueLabel_Stand");
            ui.RemoveElementByName("uiHandValueLabel_AutoStand");
            ui.RemoveElementByName("uiHandValueLabel_DoubleDown");
            ui.RemoveElementByName("uiHandValueLabel_DealerWin");
            ui.RemoveElementByName("uiHandValueLabel_SelectionArrow");
            ui.RemoveElementByName("uiHandValueLabel_SelectionRing");
        }

        /// <summary>
        /// Among the status labels, dealer hands get only the dealer-win label. Player hands get
        /// the stand, auto-stand, double-down and blackjack effects plus the selection arrow. Both
        /// kinds get the bust label and the transition image, and a new hand starts with Visible
        /// false.
        /// </summary>
        static public BlackjackHandValue Create(bool isDealer)
        {
            var self = new BlackjackHandValue();

            self.m_ValueBackground = HandValueLabel.Create(-201);
            self.m_LowValueLabel = HandValueLabel.Create(-200);
            self.m_HighValueLabel = HandValueLabel.Create(-200);

            if (isDealer)
            {
                self.m_DealerWinFX = new FXStatusLabel("uiHandValueLabel_DealerWin");
            }
            else
            {
                self.m_StandFX = new FXStatusLabel("uiHandValueLabel_Stand");
                self.m_AutoStandFX = new FXStatusLabel("uiHandValueLabel_AutoStand");
                self.m_DoubleDownFX = new FXStatusLabel("uiHandValueLabel_DoubleDown");
                self.m_BlackjackFX = TemplateBlackjackFX.Create();

                var arrowImage = UIImage.Create("uiHandValueLabel_SelectionArrow");
                arrowImage.Visible = false;
                Core.Instance.UI.AddElement(arrowImage);
                self.m_SelectionArrow = arrowImage;
            }

            self.m_BustFX = new FXStatusLabel("uiHandValueLabel_Bust");

            // Added to the UI hidden; only SetCurrentStatus shows it, during a transition.
            self.m_TransitionFX = UIImage.Create("uiHandValueLabel_fxStatus");
            Core.Instance.UI.AddElement(self.m_TransitionFX);
            self.m_TransitionFX.Visible = false;

            return self;
        }

        /// <summary>
        /// Hides everything first through Visible, then releases each effect that exists and
        /// removes the images this hand added to the UI. Totals go back to zero, and the flags and
        /// status return to their starting state. Selected and IsInspecting are left as they are.
        /// </summary>
        public void Cleanup()
        {
            Visible = false;
            if (m_DealerWinFX != null) m_DealerWinFX.Cleanup();
            if (m_StandFX != null) m_StandFX.Cleanup();
            if (m_AutoStandFX != null) m_AutoStandFX.Cleanup();
            if (m_DoubleDownFX != null) m_DoubleDownFX.Cleanup();
            if (m_BlackjackFX != null) m_BlackjackFX.Cleanup();

            if (m_SelectionRing != null)
            {
                Core.Instance.UI.RemoveElement(m_SelectionRing);
            }

            if (m_SelectionArrow != null)
            {
                Core.Instance.UI.RemoveElement(m_SelectionArrow);
            }

            m_BustFX.Cleanup();
            Core.Instance.UI.RemoveElement(m_TransitionFX);

            // With the high total at zero, the next RefreshVisuals hides all three value labels.
            m_LowValueLabel.SetValue(0);
            m_HighValueLabel.SetValue(0);

            m_DealerWin = false;
            m_HideStand = false;
            m_AutoStand = false;
            m_DoubleDown = false;

            _currentStatus = HandStatus.playing;
        }

        public int GetHighValue()
        {
            return m_HighValueLabel.GetValue();
        }

        public int GetLowValue()
        {
            return m_LowValueLabel.GetValue();
        }

        /// <summary>
        /// Visibility follows the high total: any positive high value shows the hand and zero hides
        /// it. Example: SetValue(7, 17) shows the hand, and SetValue(0, 0) hides it.
        /// </summary>
        public void SetValue(int lowValue, int highValue)
        {
            m_LowValueLabel.SetValue(lowValue);
            m_HighValueLabel.SetValue(highValue);
            Visible = highValue > 0;
            RefreshVisuals();
        }

        /// <summary>
        /// Enum.Parse here is case-sensitive and throws for a name that matches no HandStatus
        /// member. Unlike Synchronize, this path plays the transition flipbook and then redraws.
        /// </summary>
        public void SetStatus(string status, bool forceUpdate = false)
        {
            SetCurrentStatus((HandStatus)Enum.Parse(typeof(HandStatus), status), true, forceUpdate);
            RefreshVisuals();
        }

        /// <summary>
        /// Applies a hand state snapshot. The low total is rebuilt by summing each card's low
        /// value, while the high total is taken as given, so a hand whose two totals differ can
        /// show both. Status changes here are silent, with no flipbook and no redraw.
        /// </summary>
        public void Synchronize(BlackjackGameState.HandState state)
        {
            var lowValue = 0;
            foreach (var cardString in state.cards)
            {
                var card = new Card(cardString);
                lowValue += Util.GetCardLowValue(card);
            }

            // Updating only on change avoids a redraw when the values repeat. SetValue also sets
            // Visible from the high total.
            if (m_LowValueLabel.GetValue() != lowValue || m_HighValueLabel.GetValue() != state.handValue)
            {
                SetValue(lowValue, state.handValue);
            }

            // Covers a hand whose totals did not change but which had been hidden while handValue
            // stayed positive.
            if (!Visible && state.handValue > 0)
            {
                Visible = true;
            }

            var statusEnumValue = (HandStatus)Enum.Parse(typeof(HandStatus), state.status);
            if (statusEnumValue != GetCurrentStatus())
            {
                SetCurrentStatus(statusEnumValue, false);
            }
        }

        /// <summary>
        /// Suppresses the stand and auto-stand labels until Cleanup. The double-down label ignores
        /// this flag.
        /// </summary>
        public void HideStand()
        {
            this.m_HideStand = true;
            RefreshVisuals();
        }

        public bool IsAutoStand()
        {
            return m_AutoStand;
        }

        /// <summary>
        /// While this is set, a stood hand shows the auto-stand label instead of the stand label.
        /// </summary>
        public void SetAutoStand(bool value)
        {
            this.m_AutoStand = value;
            RefreshVisuals();
        }

        /// <summary>
        /// On a stood hand, this shows the double-down label and suppresses the auto-stand label.
        /// </summary>
        public void SetDoubledDown(bool value)
        {
            this.m_DoubleDown = value;
            RefreshVisuals();
        }

        /// <summary>
        /// The dealer-win label follows this flag on every refresh. The flag also lets a later
        /// stand on a dealer hand play the transition flipbook.
        /// </summary>
        public void SetDealerWin()
        {
            this.m_DealerWin = true;
            RefreshVisuals();
        }
        
        /// <summary>
        /// Recomputes everything shown from the current state, so it can be called any number of
        /// times. It first picks the value-label layout, then projects Anchor.Translation to the
        /// screen and scales every effect by a camera-distance factor times the anchor's X scale.
        /// Sounds play only when a label goes from hidden to shown, so repeated refreshes stay
        /// silent.
        /// </summary>
        public void RefreshVisuals()
        {
            var anchorScale = Anchor.Scale.X;
            var selectedRingScaleOffset = 1.0f;

            // A zero high total hides all value labels regardless of Visible.
            if (m_HighValueLabel.GetValue() == 0)
            {
                m_ValueBackground.IsVisible = false;
                m_LowValueLabel.IsVisible = false;
                m_HighValueLabel.IsVisible = false;
            }
            else
            {
                m_ValueBackground.IsVisible = Visible;

                Matrix baseTransform = new Matrix();
                // One total is shown when both totals agree, or when the hand is in any status
                // other than playing or playable. Example: low 7 and high 17 while playing use the
                // split layout, but the same hand after standing shows only 17.
                if (m_LowValueLabel.GetValue() == m_HighValueLabel.GetValue()
                    || GetCurrentStatus() != HandStatus.playing && GetCurrentStatus() != HandStatus.playable)
                {
                    // In XNA's row-vector order, the label scale applies before the anchor
                    // transform.
                    baseTransform = BaseLabelTransform * Anchor;

                    this.m_ValueBackground.WorldMat = baseTransform;
                    this.m_ValueBackground.Element.Scale = new Vector2(0.45f * anchorScale * Core.ReferenceScale);

                    this.m_ValueBackground.SetValue(31);

                    this.m_HighValueLabel.Element.Scale = new Vector2(0.5f * anchorScale * Core.ReferenceScale);
                    this.m_LowValueLabel.IsVisible = false;
                    this.m_HighValueLabel.IsVisible = Visible;

                    // In this layout the high total is drawn at the background's position.
                    this.m_HighValueLabel.WorldMat = this.m_ValueBackground.WorldMat;

                    RefreshDrawOrderIndex(this.m_ValueBackground.Element);
                    RefreshDrawOrderIndex(this.m_HighValueLabel.Element);
                }
                else
                {
                    baseTransform = LabelTransform_LargeBackground * Anchor;

                    this.m_ValueBackground.WorldMat = baseTransform;
                    this.m_ValueBackground.Element.Scale = new Vector2(0.57f * anchorScale * Core.ReferenceScale);

                    this.m_ValueBackground.SetValue(0);

                    this.m_LowValueLabel.Element.Scale = new Vector2(0.4f * anchorScale * Core.ReferenceScale);
                    this.m_HighValueLabel.Element.Scale = new Vector2(0.4f * anchorScale * Core.ReferenceScale);
                    this.m_LowValueLabel.IsVisible = Visible;
                    this.m_HighValueLabel.IsVisible = Visible;
                    
                    baseTransform = BaseLabelTransform_LowValue * Anchor;
                    this.m_LowValueLabel.WorldMat = baseTransform;

                    baseTransform = BaseLabelTransform_HighValue * Anchor;
                    this.m_HighValueLabel.WorldMat = baseTransform;

                    RefreshDrawOrderIndex(this.m_ValueBackground.Element);
                    RefreshDrawOrderIndex(this.m_LowValueLabel.Element);
                    RefreshDrawOrderIndex(this.m_HighValueLabel.Element);

                    // This matches 0.57 / 0.45, the ratio of the split and single background
                    // scales, so the selection ring grows with the larger background.
                    selectedRingScaleOffset = 1.2666f;
                }
            }

            // Every effect below is placed from this screen point plus its own layout offset.
            var basePosition = Core.Instance.Camera.GetScreenPosition(Anchor.Translation, this.m_ElementAnchor);
            var distScale = BlackjackGame.Instance.Camera.GetDistanceBasedUIScale(-0.5f) * anchorScale;

            if (this.m_BustFX != null)
            {
                RefreshElement(this.m_BustFX.m_UIImage, basePosition, BustOffset, distScale);

                this.m_BustFX.Visible = GetCurrentStatus() == HandStatus.busted;
            }

            if (this.m_StandFX != null)
            {
                RefreshElement(this.m_StandFX.m_UIImage, basePosition, StandOffset, distScale);

                // Stand shows for a stood hand unless it is hidden or auto-stood. The sound fires
                // only on the hidden-to-shown edge.
                if (!this.m_StandFX.Visible 
                    && GetCurrentStatus() == HandStatus.stood
                    && !m_HideStand
                    && !m_AutoStand)
                {
                    Core.Instance.Sound.PlaySoundFX("snd_stand");
                }

                this.m_StandFX.Visible = GetCurrentStatus() == HandStatus.stood && !m_HideStand && !m_AutoStand;
            }

            if (this.m_AutoStandFX != null)
            {
                RefreshElement(this.m_AutoStandFX.m_UIImage, basePosition, AutoStandOffset, distScale);

                // Auto-stand needs the auto-stand flag and no double down. Example: a stood hand
                // with both auto-stand and double down set shows only the double-down label.
                if (!this.m_AutoStandFX.Visible 
                    && GetCurrentStatus() == HandStatus.stood 
                    && !m_HideStand
                    && m_AutoStand
                    && !m_DoubleDown)
                {
                    Core.Instance.Sound.PlaySoundFX("snd_stand");
                }

                this.m_AutoStandFX.Visible = GetCurrentStatus() == HandStatus.stood && !m_HideStand && m_AutoStand && !m_DoubleDown;
            }

            if (this.m_DoubleDownFX != null)
            {
                RefreshElement(this.m_DoubleDownFX.m_UIImage, basePosition, DoubleDownOffset, distScale);

                // Double down shows on any stood hand with the flag, even after HideStand, and can
                // appear alongside the stand label when auto-stand is off.
                if (!this.m_DoubleDownFX.Visible
                    && GetCurrentStatus() == HandStatus.stood
                    && m_DoubleDown)
                {
                    Core.Instance.Sound.PlaySoundFX("snd_stand");
                }

                this.m_DoubleDownFX.Visible = GetCurrentStatus() == HandStatus.stood && m_DoubleDown;
            }

            if (this.m_BlackjackFX != null)
            {
                // Placed directly at the offset, without the distance scaling, scale change or
                // draw-order adjustment that RefreshElement applies.
                this.m_BlackjackFX.Position = basePosition + BlackjackOffset;

                if (!this.m_BlackjackFX.Visible 
                    && GetCurrentStatus() == HandStatus.blackjack)
                {
                    Core.Instance.Sound.PlaySoundFX("snd_blackjack");
                }

                this.m_BlackjackFX.Visible = GetCurrentStatus() == HandStatus.blackjack;
            }

            if (this.m_DealerWinFX != null)
            {
                RefreshElement(this.m_DealerWinFX.m_UIImage, basePosition, DealerWinFXOffset, distScale);

                this.m_DealerWinFX.Visible = m_DealerWin;
            }

            if (this.m_TransitionFX != null)
            {
                var transitionOffset = TransitionFXOffset;

                // Here basePosition cancels out, leaving TransitionFXOffset plus the gap from the
                // bust label to the dealer-win or stand label. The flipbook thus sits on the
                // target label the way it sits on the bust label. Example: bust (0, 40), stand (0,
                // 80) and transition (0, 30) give (0, 70).
                if (GetCurrentStatus() == HandStatus.stood)
                {
                    if (this.m_DealerWinFX != null)
                    {
                        // Offset from the bust offset to the dealer win offset.
                        var dealerWinTransitionOffset = (DealerWinFXOffset - BustOffset);
                        transitionOffset = basePosition + TransitionFXOffset + dealerWinTransitionOffset - basePosition;
                    }
                    else
                    {
                        // Offset from the bust offset to the stand offset.
                        var standTransitionOffset = (StandOffset - BustOffset);
                        transitionOffset = basePosition + TransitionFXOffset + standTransitionOffset - basePosition;
                    }
                }

                RefreshElement(this.m_TransitionFX, basePosition, transitionOffset, distScale);
            }

            if (this.m_SelectionArrow != null)
            {
                RefreshElement(this.m_SelectionArrow, basePosition, SelectionArrowOffset, distScale);
            }

            if (this.m_SelectionRing != null)
            {
                // The ring's scale includes the layout factor chosen above, which stays 1.0 for a
                // single total.
                RefreshElement(this.m_SelectionRing, basePosition, SelectionRingOffset, distScale * selectedRingScaleOffset);
            }
        }

        /// <summary>
        /// Scales the element from its initial scale and scales the offset as well, so spacing
        /// around the anchor shrinks with distance. Example: an offset of (0, 40) at scale 0.5 puts
        /// the element 20 units below basePosition.
        /// </summary>
        private void RefreshElement(UIElement element, Vector2 basePosition, Vector2 offset, float scale)
        {
            element.Scale = element.InitialScale * scale;
            element.Position = basePosition + (offset * scale);
            RefreshDrawOrderIndex(element);
        }

        /// <summary>
        /// Moves an element between a normal and a raised draw-order band based on its current
        /// index, so calling this on every refresh never stacks the shift. Example: index 5000
        /// becomes 115000 while inspecting, stays 115000 on later calls, and returns to 5000 once
        /// IsInspecting is false.
        /// </summary>
        private void RefreshDrawOrderIndex(UIElement element)
        {
            if (IsInspecting)
            {
                if (element.DrawOrderIndex < 102000)
                {
                    element.DrawOrderIndex += 110000;
                }
            }
            else
            {
                // Hand value layers are shifted +- 110000 at runtime when inspecting - shift back when not inspecting.
                if (element.DrawOrderIndex > 102000)
                {
                    element.DrawOrderIndex -= 110000;
                }
            }
        }
    }
}
