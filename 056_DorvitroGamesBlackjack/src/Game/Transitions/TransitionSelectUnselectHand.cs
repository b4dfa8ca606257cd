/*
 * Moves seat 0's hands and chip stacks into the layouts for m_TargetSelectedHand and then records
 * that hand as selected. The move is spread over c_TransitionDuration seconds by Update, unless
 * StartTransition completes it at once. CompleteTransition always applies the final layout before
 * setting SelectedHand and finishing.
 */
using System;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.SDK.App;
using App = Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Game.Transitions
{
	internal class TransitionSelectUnselectHand : Transition
	{
		public TransitionSelectUnselectHand(BlackjackTable table, BlackjackGameState nextGameState, BlackjackGameState previousGameState, string selectedHand) : base(table, nextGameState, previousGameState)
		{
			this.m_TargetSelectedHand = selectedHand;
		}

		public override void StartTransition(Action<bool> completionCallback)
		{
			base.StartTransition(completionCallback);
			// Immediate completion happens when the target is already selected, when animations
			// are off, or when there is no previous state.
			if (this.m_Table.Seats[0].SelectedHand == this.m_TargetSelectedHand || !BlackjackGame.Instance.PlayerConfig.optionsAnimations || this.m_PreviousGameState == null)
			{
				this.CompleteTransition();
				return;
			}
			this.m_TransitionStartTime = App.Core.CurrentTime;
		}

		private void ApplyTableSetup(float interval)
		{
			foreach (var keyValuePair in this.m_Table.Seats[0].GetHands())
			{
				HandLayout handLayout = this.m_Table.GetHandLayout(this.m_NextGameState, keyValuePair.Key, this.m_TargetSelectedHand);
				keyValuePair.Value.Layout = keyValuePair.Value.Layout.Lerp(handLayout, interval);
				ChipManager.Instance.MoveChipStack(keyValuePair.Key, keyValuePair.Value.Layout.m_ChipHook);
			}
		}

		public override void Update()
		{
			// For example, 0.45 seconds in, progress is 0.75. Each call lerps from the current
			// layout, so the steps compound.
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
				this.CompleteTransition();
			}
		}

		private void CompleteTransition()
		{
			this.ApplyTableSetup(1f);
			// SelectedHand changes only here, so during the animation the seat still reports the
			// old selection.
			this.m_Table.Seats[0].SelectedHand = this.m_TargetSelectedHand;
			this.TransitionFinished();
		}

		private string m_TargetSelectedHand;

		private float c_TransitionDuration = 0.6f;

		private float m_TransitionStartTime;
	}
}
