/*
 * Runs the opening betting round, one seat at a time. BeginPhase resets all chip stacks and starts
 * walking the table's seats with a List enumerator. Button presses arrive in PerformAction: chip
 * buttons add to the current seat's InitialWager and its chip stack, Clear empties both, and Deal
 * moves on to the next seat, or calls the table's Deal once no seats remain. Refresh enables each
 * chip button only while the bet limit still has room for it. On entry the camera moves and the
 * buttons tween in, ending in BeginPhaseFinish; on exit the buttons tween out under the same tween
 * ID and EndPhaseFinish follows.
 */
using System.Linq.Expressions;
using Microsoft.Xna.Framework;
using MonoGame.Extended.Tweening;
using System;
using System.Collections.Generic;
using ContentImporter;
using MonoGame.Extended;
using Shared.SDK.Asset;
using Dorvitro.Module.CardGame;
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.Blackjack.Player;
using Dorvitro.Games.SDK;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.Scene;
using Dorvitro.Games.SDK.Sound;
using Dorvitro.Games.SDK.UI;

using UIImage = Dorvitro.Games.SDK.UI.UIImage;
using Dorvitro.Games.Blackjack.Game.Animation;

namespace Dorvitro.Games.Blackjack.Phase
{
	internal class GamePhase_InitialBet : BlackjackPhase<GamePhase_InitialBet.InputAction>
	{
		/// <summary>
		/// These values key m_Actions, the button map used by PerformAction, Refresh and both
		/// transitions. Lightning_On and Lightning_Off share one handler.
		/// </summary>
		internal enum InputAction
		{
			Deal = 0,
			Clear,
			Bet_1,
			Bet_5,
			Bet_25,
			Bet_100,
			Bet_500,
			Bet_1000,
			DoubleBet,
			Options,

			Lightning_On,
			Lightning_Off,
		}

		const float BtnAnimInSpeed  = 0.3f;
		const float BtnAnimOutSpeed = 0.15f;
		/// <summary>
		/// All button tweens share this ID, so StopTweensByID at the start of either transition
		/// cancels whatever the other transition left running.
		/// </summary>
		const string TweenID        = "InitBet";
		/// <summary>
		/// The enumerator is a mutable struct held in a field, so MoveNext advances it in place.
		/// Once the seats run out, Current yields null, which SelectNextSeat and Refresh test for.
		/// </summary>
		private List<PlayerSeat>.Enumerator	m_CurrentSeat;
		private UILabel m_CurrentBetAmountLabel;
		private UIElement m_CurrentBetAmountBackground;
		/// <summary>
		/// Holds the amounts added to the current seat, in order. It is cleared whenever the seat
		/// changes or the bet is cleared.
		/// </summary>
		private Stack<int> m_BetHistory = new Stack<int>();

		public GamePhase_InitialBet(BlackjackTable table) : base(table)
		{
			// create current bet amount
			m_CurrentBetAmountLabel = UILabel.Create("", 32, TextAlignment.Right);
			// The background is looked up by name among existing UI elements, while the label is
			// created here and added below.
			m_CurrentBetAmountBackground = (SDK.App.Core.Instance).UI.FindElement("uiBetInitialCurrentLarge");

			m_CurrentBetAmountLabel.Position = (SDK.App.Core.Instance).UI.GetLayoutDefinition("uiBetInitialPointAnchorCurrent").m_Position.Convert();
			// Both start hidden and are shown by CameraMoveComplete or BeginPhaseFinish.
			m_CurrentBetAmountLabel.Visible = false;
			m_CurrentBetAmountBackground.Visible = false;

			(SDK.App.Core.Instance).UI.AddElement(m_CurrentBetAmountLabel);
		}

		protected override void PerformAction(InputAction action, UIButton button, bool pressed)
		{
			// A release only stops the glow; every action below runs on press.
			if (!pressed)
			{
				StopGlowFX(button);
				return;
			}
			
			switch (action)
	        {
	            case InputAction.Deal:
                    // The wager is read before ConfirmBet because ConfirmBet advances the seat,
                    // leaving Current on another seat or null. The event fires only when
                    // ConfirmBet returns true, which happens after the last seat.
                    int bet = m_CurrentSeat.Current.InitialWager;
	                if (ConfirmBet())
		                SDK.App.Core.TrackGameEvent("Bet_Selection", "Deal", bet);
	               break;
	            case InputAction.Clear:
		            // The wager is zeroed before tracking, so the Clear_Bet event always reports
		            // 0.
		            m_CurrentSeat.Current.InitialWager = 0;
		            m_BetHistory.Clear();
		            string stackID = m_CurrentSeat.Current.GetInitialChipStackID();
		            ChipManager.Instance.ClearChipStack(stackID);
                    SDK.App.Core.TrackGameEvent("Bet_Selection", "Clear_Bet", m_CurrentSeat.Current.InitialWager);
                    break;
	            // Each chip button adds one chip of its value, and the event reports the new
	            // total. For example, a wager of 10 followed by Bet_25 tracks 35.
	            case InputAction.Bet_1:
		            AddBet(1);
                    StopGlowFX(button);
                    SDK.App.Core.TrackGameEvent("Bet_Selection", 1.ToString() + "_Chip_Selection", m_CurrentSeat.Current.InitialWager);
                    break;
	            case InputAction.Bet_5:
		            AddBet(5);
                    StopGlowFX(button);
                    SDK.App.Core.TrackGameEvent("Bet_Selection", 5.ToString() + "_Chip_Selection", m_CurrentSeat.Current.InitialWager);
                    break;
	            case InputAction.Bet_25:
		            AddBet(25);
                    StopGlowFX(button);
                    SDK.App.Core.TrackGameEvent("Bet_Selection", 25.ToString() + "_Chip_Selection", m_CurrentSeat.Current.InitialWager);
                    break;
	            case InputAction.Bet_100:
		            AddBet(100);
                    StopGlowFX(button);
                    SDK.App.Core.TrackGameEvent("Bet_Selection", 100.ToString() + "_Chip_Selection", m_CurrentSeat.Current.InitialWager);
                    break;
	            case InputAction.Bet_500:
		            AddBet(500);
                    StopGlowFX(button);
                    SDK.App.Core.TrackGameEvent("Bet_Selection", 500.ToString() + "_Chip_Selection", m_CurrentSeat.Current.InitialWager);
                    break;
	            case InputAction.Bet_1000:
		            AddBet(1000);
                    StopGlowFX(button);
                    SDK.App.Core.TrackGameEvent("Bet_Selection", 1000.ToString() + "_Chip_Selection", m_CurrentSeat.Current.InitialWager);
                    break;
	            case InputAction.DoubleBet:
                    // Adds the current wager again, split into several chips: 30 becomes 60.
                    // Refresh only enables this while the wager is positive and no larger than the
                    // remaining limit, so the doubled total stays within m_BetLimit.
                    AddBet(m_CurrentSeat.Current.InitialWager, true);
                    SDK.App.Core.TrackGameEvent("Bet_Selection", "x2", m_CurrentSeat.Current.InitialWager);
	                break;
	            case InputAction.Options:
		            BlackjackGame.Instance.AdvanceGame(BlackjackGame.Phase.Options);
	                break;

	            case InputAction.Lightning_On:
	            case InputAction.Lightning_Off:
		            // Both buttons flip the same setting. SetLightningBolt then shows whichever
		            // button matches the new state.
		            BlackjackGame.ToggleAnimations();
		            break;
	        }
		}

		void StopGlowFX(UIButton button) {
		}

		public override void BeginPhase(bool skipTransition)
		{
			// assume slate blank
			ChipManager.Instance.ResetStacks();

			// A fresh enumerator is taken each round, and SelectNextSeat moves it onto the first
			// seat. With no seats, Current is null and Refresh disables every button.
			m_CurrentSeat = m_Table.Seats.GetEnumerator();
			SelectNextSeat();

			// go do transition
			base.BeginPhase(skipTransition);
		}

		protected override void BeginPhaseTransition()
		{
			// camera anim
			SDK.App.Core.Instance.FX.PlayAnimationWait(0.25f, 0, StartCameraMove);
            // hide ui bet amount
            SetInitialHidden();
		}

		public override float ModifyGameBalance(float trueBalance)
		{
			// can't bet what you don't have
			float betAmount = m_Table.GetInitialWager();
			// The shown balance excludes the whole table's pending initial wagers. For example, a
			// balance of 500 with wagers totalling 120 shows 380.
			return trueBalance - betAmount;
		}

        void StartCameraMove(SDK.FX.AnimationInstance animInstance)
        {
            // Options is restored in CameraMoveComplete.
            m_Actions[InputAction.Options].Visible = false;
			m_Actions[InputAction.Lightning_On].Visible = false;
			m_Actions[InputAction.Lightning_Off].Visible = false;

			// When the camera is already in the bet pose, the tween is skipped and completion runs
			// at once.
			if (m_Table.IsCameraTransitionRequired(CameraState.Bet))
            {
	            CameraData CameraData = BlackjackTable.GetCameraData(CameraState.Bet);
	            Quaternion targetQuat = SceneCamera.CreateLookAt(CameraData.m_Position, CameraData.m_Target).Rotation;

	            SceneCamera cam = SDK.App.Core.Instance.Camera;
	            // Position and rotation tween together over 0.6 seconds. Completion is hooked to
	            // the rotation tween only, and both tweens have the same length.
	            Tween moveTween = SDK.App.Core.Instance.FX.Tweener.TweenTo(cam, a => cam.Position, CameraData.m_Position, 0.6f).Easing(EasingFunctions.SineOut);
			    Tween rotTween = SDK.App.Core.Instance.FX.Tweener.TweenTo(cam, a => cam.Rotation, targetQuat, 0.6f).Easing(EasingFunctions.SineOut);
			    rotTween.OnEnd(t => { CameraMoveComplete(); });
            }
            else
            {
                CameraMoveComplete();
            }
        }

        private void CameraMoveComplete()
        {
        	m_Actions[InputAction.Options].Visible = true;

			SDK.App.Core.Instance.Sound.PlaySoundFX("snd_chipTray");
			// Cancels any exit tweens still running on these buttons before the entry tweens
			// start.
			TransitionAnimatorImage.StopTweensByID(TweenID);
			TransitionAnimatorImage.ScaleInY(TweenID, m_Actions[InputAction.Deal], BtnAnimInSpeed, 1f, EasingFunctions.BounceOut, 0f);
			TransitionAnimatorImage.ScaleIn(TweenID, m_Actions[InputAction.DoubleBet], BtnAnimInSpeed, EasingFunctions.BounceOut, 0f);
			TransitionAnimatorImage.ScaleIn(TweenID, m_Actions[InputAction.Clear], BtnAnimInSpeed, EasingFunctions.BounceOut, 0f);
			TransitionAnimatorImage.MoveUpFromBottem(TweenID, m_Actions[InputAction.Bet_1], BtnAnimInSpeed, EasingFunctions.SineOut, 0.06f);
			TransitionAnimatorImage.MoveUpFromBottem(TweenID, m_Actions[InputAction.Bet_5], BtnAnimInSpeed, EasingFunctions.SineOut, 0f);
			TransitionAnimatorImage.MoveUpFromBottem(TweenID, m_Actions[InputAction.Bet_25], BtnAnimInSpeed, EasingFunctions.SineOut, 0.04f);
			TransitionAnimatorImage.MoveUpFromBottem(TweenID, m_Actions[InputAction.Bet_100], BtnAnimInSpeed, EasingFunctions.SineOut, 0.125f);
			TransitionAnimatorImage.MoveUpFromBottem(TweenID, m_Actions[InputAction.Bet_500], BtnAnimInSpeed, EasingFunctions.SineOut, BtnAnimOutSpeed);
			TransitionAnimatorImage.MoveUpFromBottem(TweenID, m_Actions[InputAction.Bet_1000], BtnAnimInSpeed, EasingFunctions.SineOut, 0.09f);
			TransitionAnimatorImage.ScaleInY(TweenID, m_CurrentBetAmountBackground as UIImage, BtnAnimInSpeed, 1f, EasingFunctions.BounceOut, 0f);
			m_CurrentBetAmountLabel.Visible = true;
            m_CurrentBetAmountBackground.Visible = true;

	        BeginPhaseFinish();
        }

        public override void BeginPhaseFinish()
        {
			base.BeginPhaseFinish();

			// Sets the camera directly to the bet pose, so it ends there whether or not the tween
			// ran.
			CameraData CameraData = BlackjackTable.GetCameraData(CameraState.Bet);
			Quaternion targetQuat = SceneCamera.CreateLookAt(CameraData.m_Position, CameraData.m_Target).Rotation;

			SceneCamera cam = SDK.App.Core.Instance.Camera;
			cam.Position = CameraData.m_Position;
			cam.Rotation = targetQuat;

			// Hiding and then showing leaves the bet display visible.
			SetInitialHidden();

			// show UIs
			SetInitialVisible();
        }

        void SetInitialHidden()
        {
	        // current bet amount
	        m_CurrentBetAmountLabel.Visible = false;
	        m_CurrentBetAmountBackground.Visible = false;
        }

        void SetInitialVisible()
        {
	        // current bet amount
	        m_CurrentBetAmountLabel.Visible = true;
	        m_CurrentBetAmountBackground.Visible = true;
        }

        public override void EndPhase(bool skipTransition)
		{
			// Hide generic inital amount
			m_CurrentBetAmountLabel.Visible = false;
			m_CurrentBetAmountBackground.Visible = false;

			base.EndPhase(skipTransition);
		}

		protected override void EndPhaseTransition()
		{
			// EndPhaseFinish is called right after the exit tweens start; it does not wait for
			// them to end.
			TransitionAnimatorImage.StopTweensByID(TweenID);
        	SDK.App.Core.Instance.Sound.PlaySoundFX("snd_chipTray");
			TransitionAnimatorImage.ScaleOutYAndHide(TweenID, m_Actions[InputAction.Deal], BtnAnimOutSpeed, EasingFunctions.SineIn, 0f);
			TransitionAnimatorImage.ScaleOutAndHide(TweenID, m_Actions[InputAction.DoubleBet], BtnAnimOutSpeed, EasingFunctions.SineIn, 0f);
			TransitionAnimatorImage.ScaleOutAndHide(TweenID, m_Actions[InputAction.Clear], BtnAnimOutSpeed, EasingFunctions.SineIn, 0f);
			TransitionAnimatorImage.MoveOutFromBottem(TweenID, m_Actions[InputAction.Bet_1], BtnAnimOutSpeed, EasingFunctions.SineIn, 0.14f);
			TransitionAnimatorImage.MoveOutFromBottem(TweenID, m_Actions[InputAction.Bet_5], BtnAnimOutSpeed, EasingFunctions.SineIn, 0.1f);
			TransitionAnimatorImage.MoveOutFromBottem(TweenID, m_Actions[InputAction.Bet_25], BtnAnimOutSpeed, EasingFunctions.SineIn, 0.07f);
			TransitionAnimatorImage.MoveOutFromBottem(TweenID, m_Actions[InputAction.Bet_100], BtnAnimOutSpeed, EasingFunctions.SineIn, 0f);
			TransitionAnimatorImage.MoveOutFromBottem(TweenID, m_Actions[InputAction.Bet_500], BtnAnimOutSpeed, EasingFunctions.SineIn, 0.05f);
			TransitionAnimatorImage.MoveOutFromBottem(TweenID, m_Actions[InputAction.Bet_1000], BtnAnimOutSpeed, EasingFunctions.SineIn, 0.02f);
			TransitionAnimatorImage.ScaleOutYAndHide(TweenID, m_CurrentBetAmountBackground as UIImage, BtnAnimOutSpeed, EasingFunctions.SineIn, 0f);
			EndPhaseFinish();
		}

		/// <summary>
		/// Only the Options and lightning buttons are hidden here.
		/// </summary>
		protected override void SetActionsHidden()
		{
			m_Actions[InputAction.Options].Visible = false;
			m_Actions[InputAction.Lightning_On].Visible = false;
			m_Actions[InputAction.Lightning_Off].Visible = false;
		}

        public override void Refresh()
        {
	        if (m_CurrentSeat.Current != null)
	        {
		        // For example, with a limit of 500 and a wager of 420, remain is 80. That enables
		        // the 1, 5 and 25 chips but not 100 and above, and DoubleBet is disabled because
		        // 420 is more than 80. With a wager of 200, remain is 300 and doubling to 400 is
		        // allowed.
		        float remain = Game.GameConfig.m_BetLimit - m_CurrentSeat.Current.InitialWager;

		        m_Actions[InputAction.Deal].Enabled = (m_CurrentSeat.Current.InitialWager > 0);
		        m_Actions[InputAction.Clear].Enabled = (m_CurrentSeat.Current.InitialWager > 0);
		        m_Actions[InputAction.Bet_1].Enabled = (remain >= 1f);
		        m_Actions[InputAction.Bet_1].ScaleOnPress = 0.9f;
		        m_Actions[InputAction.Bet_5].Enabled = (remain >= 5f);
		        m_Actions[InputAction.Bet_5].ScaleOnPress = 0.9f;
		        m_Actions[InputAction.Bet_25].Enabled = (remain >= 25f);
		        m_Actions[InputAction.Bet_25].ScaleOnPress = 0.9f;
		        m_Actions[InputAction.Bet_100].Enabled = (remain >= 100f);
		        m_Actions[InputAction.Bet_100].ScaleOnPress = 0.9f;
		        m_Actions[InputAction.Bet_500].Enabled = (remain >= 500f);
		        m_Actions[InputAction.Bet_500].ScaleOnPress = 0.9f;
		        m_Actions[InputAction.Bet_1000].Enabled = (remain >= 1000f);
		        m_Actions[InputAction.Bet_1000].ScaleOnPress = 0.9f;
		        m_Actions[InputAction.DoubleBet].Enabled = (m_CurrentSeat.Current.InitialWager > 0 && m_CurrentSeat.Current.InitialWager <= remain);

		        m_Actions[InputAction.Options].Enabled = true;
		        m_Actions[InputAction.Lightning_On].Enabled = true;
		        m_Actions[InputAction.Lightning_Off].Enabled = true;

		        m_CurrentBetAmountLabel.Label = UILabel.CurrencyString(m_CurrentSeat.Current.InitialWager);

	        }
	        else
	        {
		        // disable all buttons because this player doesn't need to bet
		        foreach (var a in m_Actions)
			        a.Value.Enabled = false;
	        }

			SetLightningBolt();
		}

		private void SetLightningBolt()
        {
          	BlackjackPlayerConfig playerConfig = Game.PlayerConfig;

            UIButton btnOn = m_Actions[InputAction.Lightning_On];
            UIButton btnOff = m_Actions[InputAction.Lightning_Off];

            // Only one button is shown at a time, driven by the animations option.
            btnOn.Visible = !playerConfig.optionsAnimations;
            btnOff.Visible = playerConfig.optionsAnimations;
        }

		protected void AddBet(int amount, bool isMultiChip = false)
	    {
		    // A zero amount is ignored entirely: no sound, chips, history or wager change. This
		    // covers DoubleBet on an empty bet.
		    if (amount > 0)
		    {
			    SoundManager.Instance.PlaySoundFX("snd_chipsStacking_01");
			    // add chips to our stack, and play sound FX
			    string stackID = m_CurrentSeat.Current.GetInitialChipStackID();
				if (isMultiChip)
				{
					// The amount is split into chips by value, whereas a single press looks up the
					// one chip matching its value.
					ChipManager.Instance.AddChipsByValue(stackID, amount, true);
				}
				else
				{
					Chip chip = ChipManager.Instance.FindChipByValueBaseValue(amount);
					ChipManager.Instance.AddChipToStack(stackID, chip, true);
				}

				// track in history for undo
				m_BetHistory.Push(amount);
		        m_CurrentSeat.Current.InitialWager += amount;
			}
	    }

	    protected bool ConfirmBet()
	    {
		    // Returns false while another seat still has to bet; the Deal press only advanced the
		    // seat.
		    if (SelectNextSeat())
			    return false;
		    
			// this enables exit flow
		    m_Table.Deal();
		    return true;
	    }

        public override void UpdatePhase(float currentTime)
        {
        }

		private bool SelectNextSeat()
		{
			m_BetHistory.Clear();
			// The return value of MoveNext is ignored; the null check on Current detects the end
			// instead.
			m_CurrentSeat.MoveNext();
			if (m_CurrentSeat.Current == null)
				return false;

			// if there is an initial wager, set it up
			m_CurrentSeat.Current.CreateInitialChipStack();
			if (m_CurrentSeat.Current.InitialWager > 0)
			{
				string stackID = m_CurrentSeat.Current.GetInitialChipStackID();
			    ChipManager.Instance.AddChipsByValue(stackID, m_CurrentSeat.Current.InitialWager, true);
				m_BetHistory.Push(m_CurrentSeat.Current.InitialWager);
			}

			return true;
		}
	}
}
