using System.Collections.Generic;
using Microsoft.Xna.Framework;
using MonoGame.Extended.Tweening;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Player;
using Dorvitro.Games.SDK.App;
using Dorvitro.Module.CardGame;

namespace Dorvitro.Games.Blackjack.Game
{
    /// <summary>
    /// Bet stacks need to keep track of different types of bets and updating the visuals
    /// There are 3 main types of stacks: 'Chip Hooks', 'Double Stacks', and 'Win Stacks'
    /// When a bet is created, it will always create a chip hook and animate the chip flying into the hook
    /// When a bet is doubled, it will create a double stack to the left of the chip hook (seen from the dealers reference point, so on the right side).
    /// When the round concludes, the bets will either extract the original bet (returns bet to the player, clear entire stack), 
    /// or win the bet by adding a win stack to the right of the chip hook
    /// Because visuals must be synchronized by the client in the case of rejoining, the bet system has to be very forgiving in what it actually can visualize.
    /// The value shown to the player may not be the full story of how the bet data is actually stored.
    /// </summary>
    public class ChipManager
    {
        public const string InsuranceStack = "InsuranceStack";

        /// <summary>
        /// Keyed by the total value of a whole chip type (base value times stack height), so two
        /// types with the same stack value cannot both be registered; Add throws on the duplicate.
        /// </summary>
        private Dictionary<float, Chip> m_ChipLookup = new Dictionary<float, Chip>();
        /// <summary>
        /// Holds only types whose stack height is 1, keyed by base value, so single-chip lookups
        /// never pick a pre-stacked chip.
        /// </summary>
        private Dictionary<float, Chip> m_SingleChipLookup = new Dictionary<float, Chip>();
        private Dictionary<string, ChipStack> m_ChipStacks = new Dictionary<string, ChipStack>();

        /// <summary>
        /// Set by the constructor, so the most recently constructed manager wins;
        /// ChipStack.CreateChips reads it and needs one to exist.
        /// </summary>
        public static ChipManager Instance { get; private set; }

        public ChipManager()
        {
            Instance = this;
        }
        /// <summary>
        /// Clears each stack's chips before dropping the dictionary entries, so no chips stay on
        /// the table once the stacks are forgotten.
        /// </summary>
        public void ResetStacks()
        {
            foreach (var stack in m_ChipStacks)
            {
                stack.Value.Clear();
            }
            m_ChipStacks.Clear();
        }

        /// <summary>
        /// Registering the same value twice throws from Dictionary.Add. A height-1 type goes into
        /// both lookups, so FindClosestChipByValue can also return single chips.
        /// </summary>
        public void CreateChipType(string meshName, int stackHeight, float value)
        {
            var chip = new Chip(meshName, stackHeight, value);
            if (chip.GetStackHeight() == 1)
            {
                m_SingleChipLookup.Add(chip.GetBaseValue(), chip);
            }
            m_ChipLookup.Add(chip.GetStackValue(), chip);
        }

        /// <summary>
        /// Fixed world positions that stacks fly to when paid to the dealer or returned to the
        /// player; only X differs from a stack's own position if callers keep Y and Z.
        /// </summary>
        static readonly Vector3 c_DealerTweenPosition = new Vector3(0, 0.787f, -0.3f);
        static readonly Vector3 c_PlayerTweenPosition = new Vector3(0, 0.787f, 1.13f);

        //Bets are managed through these functions as wholesale stacks
        public void CreateChipStack(string stackName, Matrix matrix, float initialValue, bool animate)
        {
            // Stack names must be unique: Add throws if one with this name already exists, so
            // callers remove or reset first.
            var stack = new ChipStack();
            stack.Position = matrix.Translation;
            // Vertical step between chips in the pile.
            stack.m_ChipOffset = new Vector3(0, 0.0053f, 0);
            m_ChipStacks.Add(stackName, stack);

            // A zero or negative starting value leaves the stack empty rather than building chips.
            if (initialValue > 0)
            {
                stack.AddByValue(initialValue, animate);
            }
        }

        public bool RemoveChipStack(string stackName)
        {
            ChipStack stack;
            if (m_ChipStacks.TryGetValue(stackName, out stack))
            {
                stack.Clear();
                m_ChipStacks.Remove(stackName);
                return true;
            }
            return false;
        }
        /// <summary>
        /// A missing stack reports the origin, which callers cannot tell apart from a stack that
        /// really sits there.
        /// </summary>
        public Vector3 GetChipStackPosition(string stackName)
        {
            ChipStack stack;
            if (m_ChipStacks.TryGetValue(stackName, out stack))
            {
                return stack.Position;
            }
            return Vector3.Zero;
        }
        /// <summary>
        /// Returns null when the stack does not exist, so callers must check before chaining; the
        /// tween drives Position, whose setter re-places the chips every frame.
        /// </summary>
        public Tween TweenChipStack(string stackName, Vector3 goal, float duration, System.Func<float, float> easing, System.Action<Tween> callback)
        {
            ChipStack stack;
            if (m_ChipStacks.TryGetValue(stackName, out stack))
            {
                var tween = Core.Instance.FX.Tweener.TweenTo(stack, a => stack.Position, goal, duration);
                return tween.Easing(easing).OnEnd(callback);
            }
            return null;
        }

        public Tween TweenChipStackToDealer(string stackName, float duration, System.Func<float, float> easing, System.Action<Tween> callback)
        {
            return TweenChipStack(stackName, c_DealerTweenPosition, duration, easing, callback);
        }

        public Tween TweenChipStackToPlayer(string stackName, float duration, System.Func<float, float> easing, System.Action<Tween> callback)
        {
            return TweenChipStack(stackName, c_PlayerTweenPosition, duration, easing, callback);
        }

        public void MoveChipStack(string stackName, Matrix matrix)
        {
            ChipStack stack;
            if (m_ChipStacks.TryGetValue(stackName, out stack))
            {
                stack.Position = matrix.Translation;
            }
        }

        //This function is called by operators on the stack through the dealer to play the animation
        public void AddChipToStack(string stackName, Chip chip, bool animate)
        {
            ChipStack stack;
            if (m_ChipStacks.TryGetValue(stackName, out stack))
            {
                stack.AddChip(chip, animate);
            }
        }

        public void ClearChipStack(string stackName)
        {
            // Empties the chips but keeps the stack registered, unlike RemoveChipStack.
            if (m_ChipStacks.ContainsKey(stackName))
            {
                m_ChipStacks[stackName].Clear();
            }
        }

        //Get value of a stack
        public float GetChipsValue(string stackName)
        {
            ChipStack stack;
            if (m_ChipStacks.TryGetValue(stackName, out stack))
            {
                return stack.TotalValue;
            }
            return 0.0f;
        }

        //Chips are manipulated using these operators
        public void SetChipsByValue(string stackName, float bet, bool animate)
        {
            ChipStack stack;
            if (m_ChipStacks.TryGetValue(stackName, out stack))
            {
                stack.SetByValue(bet, animate);
            }
        }

        public void AddChipsByValue(string stackName, float bet, bool animate)
        {
            ChipStack stack;
            if (m_ChipStacks.TryGetValue(stackName, out stack))
            {
                stack.AddByValue(bet, animate);
            }
        }

        //When the player splits or double-downs, they extend the bet
        public void AddDoubleStack(string stackName)
        {
            ChipStack stack;
            if (m_ChipStacks.TryGetValue(stackName, out stack))
            {
                stack.AddDoubleStack();
            }
        }

        //Add extra chips to the stack to represent winnings of the bet
        public void AddWinStack(string stackName, float value)
        {
            ChipStack stack;
            if (m_ChipStacks.TryGetValue(stackName, out stack))
            {
                stack.AddWinStack(value);
            }
        }
        
        //Chip Queries
        public Chip FindChipByValueBaseValue(float value)
        {
            foreach (var kv in m_SingleChipLookup)
            {
                var chip = kv.Value;
                if (chip.GetBaseValue() == value)
                {
                    return chip;
                }
            }
            return new Chip();
        }

        /// <summary>
        /// Picks the largest single chip not exceeding the value; e.g. with 1, 5 and 25 chips and
        /// value 12 it picks 5. If every chip is larger, a default Chip comes back.
        /// </summary>
        public Chip FindClosestSingleChipByValue(float value)
        {
            var lowest = float.MaxValue;
            var result = new Chip();
            foreach (var kv in m_SingleChipLookup)
            {
                var value_diff = value - kv.Value.GetStackValue();
                if (value_diff < lowest && value_diff >= 0.0f)
                {
                    result = kv.Value;
                    lowest = value_diff;
                }
            }
            return result;
        }

        /// <summary>
        /// Same as above across all chip types, including pre-stacked ones, so a stack type can be
        /// chosen when its whole stack value fits.
        /// </summary>
        public Chip FindClosestChipByValue(float value)
        {
            var lowest = float.MaxValue;
            var result = new Chip();
            foreach (var kv in m_ChipLookup)
            {
                var value_diff = value - kv.Value.GetStackValue();
                if (value_diff < lowest && value_diff >= 0.0f)
                {
                    result = kv.Value;
                    lowest = value_diff;
                }
            }
            return result;
        }

        /// <summary>
        /// Reads only seats[0], so this assumes a single player seat; every hand key must also
        /// exist in nextGameState.playersHands or the lookup throws.
        /// </summary>
        public void Synchronize(List<PlayerSeat> seats, BlackjackGameState nextGameState)
        {
			//Synchronize the bet chip stacks once deposits are taken
			//At this point we are certain the player has Deposited, so it's ready to create all the chips.
            //If the hands count is wrong we assume a complete mess up in syncing, so just clear all
			//We expect to see active chip stacks for every hand that is playable or playing
			var expectedStacks = 0;
			foreach (var kv in seats[0].GetHands())
			{
				var status = BlackjackHand.GetCurrentStatus(nextGameState.playersHands[kv.Key].status);
				if (status == HandStatus.playable || status == HandStatus.playing)
				{
					expectedStacks++;
				}
			}
			var handStacks = m_ChipStacks.Count - (m_ChipStacks.ContainsKey(InsuranceStack) ? 1 : 0);
			if (handStacks != seats[0].HandCount && handStacks != expectedStacks)
			{
				// Flags the table so the change is picked up as a visible state difference.
				BlackjackTable.StateChanged = true;
				ResetStacks();
                var nextStates = nextGameState.playersHands;
				//Create Chips
				//Lets keep it simple. Chips are stored by hand, not seat
				foreach (var kv in seats[0].GetHands())
				{
					var hand = kv.Value;
                    var nextState = nextStates[kv.Key];
                    var nextStatus = BlackjackHand.GetCurrentStatus(nextState.status);
					var isPlaying = nextStatus == HandStatus.playable || nextStatus == HandStatus.playing;
					if (isPlaying)
					{
						// Only playable or playing hands get a stack; the later double and win
						// calls simply do nothing for hands without one.
						CreateChipStack(kv.Key, hand.Layout.m_ChipHook, hand.Wager, false);
					}

					//Double down - Add stack
                    if (hand.IsDoubledDown)
                    {
                        // The double flag is set before the win and wager refresh below, so those
                        // redraws already split the total into main and double piles.
                        Instance.AddDoubleStack(kv.Key);
                    }

                    //Winner - Add win stack
                    if (nextState.IsWin())
                    {
                        // The win pile shows only the profit: e.g. winnings 20 on a stake of 10
                        // adds a 10 pile.
                        Instance.AddWinStack(kv.Key, nextState.winnings - nextState.stake);
                    }

					//Surrender requires no GFX change
					//Stand requires no GFX change
                    
					if (isPlaying)
					{
						// Runs after the stack was created with the same wager, so SetByValue sees
						// no change and does not redraw here.
						Instance.SetChipsByValue(kv.Key, kv.Value.Wager, true);
					}
				}
			}
			else
			{
				//Set the requisite chips for each hand
				foreach (var kv in seats[0].GetHands())
				{
                    if (m_ChipStacks.TryGetValue(kv.Key, out var stack))
                    {
                        // Float equality test: the wager is reapplied without animation only when
                        // the shown total differs.
                        if (stack.TotalValue != kv.Value.Wager)
                        {
                            BlackjackTable.StateChanged = true;
                            stack.SetByValue(kv.Value.Wager, false);
                        }
                    }
				}
			}
        }
    }
}
