/*
 * Keeps one bet's chip visuals in step with a number. TotalValue holds the amount, and each change
 * to it, or setting a win, goes through RefreshChipStack. That method discards every existing chip
 * and picks chip types again from ChipManager.Instance. A doubled bet is drawn as two equal
 * halves, and a win adds a separate stack built from WinValue. ChipManager.Instance must exist,
 * with chip types registered, before any value is added.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Shared.SDK.Asset;
using Dorvitro.Module.CardGame;

namespace Dorvitro.Games.Blackjack.Game
{
    public class ChipStack
    {
        private Vector3 _position;

        public Vector3 Position
        {
            get => _position;
            set
            {
                _position = value;
                PlaceChips();
            }
        }

        private List<ChipInPlay> m_ChipsInPlay = new List<ChipInPlay>();
        private List<ChipInPlay> m_DoubleStack = new List<ChipInPlay>();
        private List<ChipInPlay> m_WinStack = new List<ChipInPlay>();

        private Vector3 m_DoubleOffset = new Vector3(-0.025f, 0, 0);

        private Vector3 m_MainDoubleOffset = new Vector3(0.025f, 0, 0);
        /// <summary>
        /// ChipManager sets this to a small vertical step when it creates a stack.
        /// </summary>
        public Vector3 m_ChipOffset;
        private Vector3 m_WinOffsetWithDouble = new Vector3(0, 0, 0.0425f);
        private bool m_IsDouble;
        private bool m_IsWin;
        /// <summary>
        /// With a double, this holds the combined amount, and each half is drawn from half of it.
        /// </summary>
        public float TotalValue { get; private set; }

        public float WinValue { get; private set; }

        public void AddChip(Chip chip, bool animate)
        {
            AddByValue(chip.GetBaseValue(), animate);
        }
        public void Clear()
        {
            TotalValue = 0;
            m_IsDouble = false;
            m_IsWin = false;
            RefreshChipStack(false);
        }

        public void Update()
        {
            PlaceChips();
        }

        public void SetByValue(float bet, bool animate)
        {
            // An equal value returns early, so nothing is rebuilt or animated.
            if (TotalValue != bet)
            {
                TotalValue = bet;
                RefreshChipStack(animate);
            }
        }

        public void AddDoubleStack()
        {
            // Only sets the flag. The split shows at the next rebuild, such as from AddByValue,
            // AddWinStack or SetByValue with a new value.
            m_IsDouble = true;
        }

        public void AddWinStack(float value)
        {
            // Only the first call after Clear takes effect, and later values are ignored.
            if (!m_IsWin)
            {
                m_IsWin = true;
                WinValue = value;
                RefreshChipStack(true);
            }
        }

        public void AddByValue(float bet, bool animate)
        {
            TotalValue += bet;
            RefreshChipStack(animate);
        }

        //Redraw the stack so the visuals always match the total bet value
        private void RefreshChipStack(bool animate)
        {
            var total_value = TotalValue;

            //Cleanup
            for (int i = 0; i < m_ChipsInPlay.Count; i++)
            {
                m_ChipsInPlay[i].Discard();
            }
            m_ChipsInPlay.Clear();
            for (int i = 0; i < m_DoubleStack.Count; i++)
            {
                m_DoubleStack[i].Discard();
            }
            m_DoubleStack.Clear();
            for (int i = 0; i < m_WinStack.Count; i++)
            {
                m_WinStack[i].Discard();
            }
            m_WinStack.Clear();

            //Create chips based on value
            if (m_IsDouble)
            {
                // For example, a TotalValue of 20 gives a double stack of 10 and a main stack of
                // 10.
                total_value /= 2;
                m_DoubleStack = CreateChips(total_value);

            }
            if (m_IsWin)
            {
                m_WinStack = CreateChips(WinValue);

            }
            m_ChipsInPlay = CreateChips(total_value);

            PlaceChips();
            if (animate)
            {
                // Only main-stack chips animate, while double and win chips appear at once.
                for (int i = 0; i < m_ChipsInPlay.Count; ++i)
                {
                    m_ChipsInPlay[i].PlayAnimation();
                }
            }
        }
        private void PlaceChips()
        {
        }

        private static List<ChipInPlay> CreateChips(float totalValue)
        {
            var chips = new List<ChipInPlay>();
            var depth = 0;
            // Greedy: each pass takes the chip type with the largest stack value not above the
            // remainder. It stops when the value is used up or the summed stack heights reach 10.
            // With stack values 25, 5 and 1, each one chip high, 31 gives 25, then 5, then 1.
            while (totalValue > 0.0f && depth < 10)
            {
                var chip = ChipManager.Instance.FindClosestChipByValue(totalValue);
                var chipInPlay = new ChipInPlay(chip);
                totalValue -= chip.GetStackValue();
                chips.Add(chipInPlay);
                depth += chipInPlay.Type.GetStackHeight();
            }
            return chips;
        }
    }
}
