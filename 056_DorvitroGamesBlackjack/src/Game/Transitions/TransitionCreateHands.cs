/*
 * Adds the hands listed in m_NewHands to seat 0 and then animates every hand on the seat into its
 * layout. A split hand takes its layout from the source hand, with the card hook moved to the
 * second card slot. It receives the state's first card and a chip stack, and the camera is tweened
 * toward the play view. A non-split hand gets the table's layout for the last selected hand and a
 * chip stack with its wager label hidden. Without any split, the layouts snap in place and the
 * transition ends at once. Otherwise Update interpolates them over c_TransitionDuration seconds.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using MonoGame.Extended.Tweening;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Player;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.Scene;
using Dorvitro.Module.CardGame;
using App = Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Game.Transitions
{
	internal class TransitionCreateHands : TransitionCard
	{
		public TransitionCreateHands(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState, List<PlayerSeat> seats, BlackjackHand dealerHand, string[] newHands) : base(table, nextGameState, previousGameState, seats, dealerHand)
		{
			this.m_NewHands = newHands;
		}

		public override void StartTransition(Action<bool> completionCallback)
		{
			base.StartTransition(completionCallback);
			this.m_Table.Seats[0].RemoveInitialChipStack();
			bool noSplitHands = true;
			foreach (string handId in this.m_NewHands)
			{
				// Every id in m_NewHands must be a key of playersHands, and for split hands
				// splitFrom must name an existing hand on the seat.
				BlackjackGameState.PlayerHandState playerHandState = this.m_NextGameState.playersHands[handId];
				if (playerHandState.isSplitHand)
				{
					BlackjackPlayerHand sourceHand = this.m_Table.Seats[0].GetHands()[playerHandState.splitFrom];
					// The placement of slot 1 of 2 in the source hand is where the new split
					// hand's cards will sit.
					Matrix cardPlacement = sourceHand.GetCardPlacement(1, 2, true, false);
					HandLayout layout = new HandLayout(sourceHand.Layout);
					layout.m_CardHook = cardPlacement;
					BlackjackPlayerHand splitHand = this.m_Table.Seats[0].AddHand(handId, layout, true);
					sourceHand.SplitHand();
					splitHand.AddCard(new Card(playerHandState.cards[0]));
					ChipManager.Instance.CreateChipStack(handId, layout.m_ChipHook, playerHandState.stake, true);
					noSplitHands = false;
					this.m_Table.Seats[0].GetHands()[handId].SetWagerValue(this.m_NextGameState.playersHands[handId]);
					// MoveCamera runs once per split hand; it only tweens when the table reports a
					// camera transition is needed.
					this.MoveCamera();
					App.Core.Instance.Sound.PlaySoundFX("snd_card_split");
					App.Core.Instance.Sound.PlaySoundFX("snd_chip_single_02");
				}
				else
				{
					HandLayout handLayout = this.m_Table.GetHandLayout(this.m_NextGameState, handId, this.m_Table.m_LastSelectedHandId);
					BlackjackPlayerHand newHand = this.m_Table.Seats[0].AddHand(handId, handLayout, false);
					ChipManager.Instance.CreateChipStack(handId, handLayout.m_ChipHook, playerHandState.stake, false);
					newHand.HideWagerLabel();
				}
			}
			// Insurance amounts are set for every hand on the seat, not just new ones; a hand
			// without side bets or insurance gets 0.
			foreach (KeyValuePair<string, BlackjackPlayerHand> keyValuePair in this.m_Seats[0].GetHands())
			{
				BlackjackGameState.PlayerHandState playerHandState = this.m_NextGameState.playersHands[keyValuePair.Key];
				float insuranceBetAmount = 0f;
				if (playerHandState.sideBets != null && playerHandState.sideBets.insurance != null)
				{
					insuranceBetAmount = playerHandState.sideBets.insurance.stake;
				}
				keyValuePair.Value.InsuranceBetAmount = insuranceBetAmount;
			}
			// Update measures progress from this time.
			this.m_TransitionStartTime = App.Core.CurrentTime;
			if (!BlackjackGame.Instance.PlayerConfig.optionsAnimations)
			{
				// With animations off, the start time is pushed far into the past. The first
				// Update then computes progress of about 9999/0.6 ≈ 16665, clamps it to 1 and
				// finishes at once.
				this.m_TransitionStartTime -= 9999f;
			}
			// Without a split there is nothing to animate, so the layouts are applied at full
			// interval and the transition completes synchronously.
			if (noSplitHands)
			{
				foreach (string key in this.m_NewHands)
				{
					this.m_Table.Seats[0].GetHands()[key].SetWagerValue(this.m_NextGameState.playersHands[key]);
				}
				this.ApplyTableSetup(1f);
				this.TransitionFinished();
				return;
			}
			foreach (string key in this.m_NewHands)
			{
				this.m_Table.Seats[0].GetHands()[key].SetWagerValue(this.m_NextGameState.playersHands[key]);
			}
			// Interval 0 leaves layouts as they are, but still moves each chip stack onto its
			// hand's current chip hook; Update drives the rest.
			this.ApplyTableSetup(0f);
		}

		private void ApplyTableSetup(float interval)
		{
			// The first selected hand found decides the target layouts; if none is selected, null
			// is passed.
			string selectedHandId = null;
			foreach (KeyValuePair<string, BlackjackPlayerHand> keyValuePair in this.m_Table.Seats[0].GetHands())
			{
				if (keyValuePair.Value.Selected)
				{
					selectedHandId = keyValuePair.Key;
					break;
				}
			}
			foreach (KeyValuePair<string, BlackjackPlayerHand> keyValuePair in this.m_Table.Seats[0].GetHands())
			{
				HandLayout handLayout = this.m_Table.GetHandLayout(this.m_NextGameState, keyValuePair.Key, selectedHandId);
				// Each call lerps from the layout left by the previous call, so the step compounds
				// across frames instead of following a fixed start-to-end path.
				keyValuePair.Value.Layout = keyValuePair.Value.Layout.Lerp(handLayout, interval);
				ChipManager.Instance.MoveChipStack(keyValuePair.Key, keyValuePair.Value.Layout.m_ChipHook);
			}
		}

		private void MoveCamera()
		{
			// Position and rotation tween together over 0.6 seconds with SineOut; the rotation is
			// taken from a look-at from the camera data's position to its target.
			if (this.m_Table.IsCameraTransitionRequired(CameraState.Play))
			{
				CameraData cameraData = this.m_Table.GetCameraData();
				Quaternion rotation = SceneCamera.CreateLookAt(cameraData.m_Position, cameraData.m_Target).Rotation;
				SceneCamera camera = App.Core.Instance.Camera;
				App.Core.Instance.FX.Tweener.TweenTo<SceneCamera, Vector3>(camera, (SceneCamera a) => camera.Position, cameraData.m_Position, 0.6f, 0f).Easing(new Func<float, float>(EasingFunctions.SineOut));
				App.Core.Instance.FX.Tweener.TweenTo<SceneCamera, Quaternion>(camera, (SceneCamera a) => camera.Rotation, rotation, 0.6f, 0f).Easing(new Func<float, float>(EasingFunctions.SineOut));
			}
		}

		public override void Update()
		{
			// For example, 0.3 seconds after the start, progress is 0.5; at 0.6 seconds or later
			// it is clamped to 1 and the transition finishes after that final layout pass.
			float progress = (App.Core.CurrentTime - this.m_TransitionStartTime) / this.c_TransitionDuration;
			bool finished = false;
			if (progress >= 1f)
			{
				progress = 1f;
				finished = true;
			}
			this.ApplyTableSetup(progress);
			if (finished)
			{
				this.TransitionFinished();
			}
		}

		private string[] m_NewHands;

		private float c_TransitionDuration = 0.6f;

		private float m_TransitionStartTime;
	}
}
