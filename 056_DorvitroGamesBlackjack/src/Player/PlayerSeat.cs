/*
 * Keeps one seat's hands keyed by the server's hand identifiers and mirrors the server state into
 * them. Synchronize rebuilds the set when it no longer matches, gives each hand its state, layout
 * and inspect flag, and moves the selection. It raises BlackjackTable.StateChanged on a rebuild or
 * a change of selection. Selection is tracked by key, and the setter unflags the old hand before
 * it flags the new one. Refresh, label and visibility calls go to every hand, the totals sum over
 * hands, and a separate initial chip stack is created and removed through ChipManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.UI;
using Microsoft.Xna.Framework;

namespace Dorvitro.Games.Blackjack.Player
{
    public class PlayerSeat
    {
        /// <summary>
        /// One-shot: UpdateAllHandFX invokes every subscriber and then drops them all, so each must
        /// subscribe again for the next time.
        /// </summary>
        public delegate void HandFXFinishedHandler();
        public event HandFXFinishedHandler HandFXFinishedEvent;

        public readonly String Identifier;
        /// <summary>
        /// Keyed by the same identifiers as BlackjackGameState.playersHands.
        /// </summary>
        private Dictionary<string, BlackjackPlayerHand> m_Hands = new Dictionary<string, BlackjackPlayerHand>();
        String m_SelectedHand;
        /// <summary>
        /// The shared inspected layout given to every hand this seat creates.
        /// </summary>
        HandLayout m_InspectedLayout;

        public int InitialWager { get; set; }
        /// <summary>
        /// Empty until CreateInitialChipStack runs, and null after RemoveInitialChipStack, so
        /// GetInitialChipStackID can return either.
        /// </summary>
        private String m_InitialChipStack = "";

        public PlayerSeat(string id,HandLayout inspectedLayout)
        {
            Identifier = id;
            m_InspectedLayout = inspectedLayout;
        }

        public void Cleanup()
        {
            // Each hand cleans up its own elements before the dictionary is emptied; the selection
            // key is then reset without unflagging, since those hands are gone.
            foreach(var pair in m_Hands)
            {
                pair.Value.Cleanup();
            }

            m_Hands.Clear();
            m_SelectedHand = null;
        }

        public void Synchronize(BlackjackGameState state,String selectedHand)
        {
            // The hands are rebuilt when the count differs or any server key is missing here.
            if (m_Hands.Count != state.playersHands.Count || state.playersHands.Any(p => !m_Hands.ContainsKey(p.Key)))
            {
                BlackjackTable.StateChanged = true;
                Cleanup();
                foreach(var pair in state.playersHands)
                {
                    // New hands start with a default layout, and the loop below supplies the real
                    // one on every sync.
                    var layout = new HandLayout();

                    AddHand(pair.Key, layout, pair.Value.isSplitHand);
                }
            }

            foreach( var pair in state.playersHands )
            {
                // Only the selected hand syncs as inspected; with a null selection, no hand does.
                var inspect = pair.Key == selectedHand;
                var layout = BlackjackGame.Instance.GetHandLayout(state, pair.Key, selectedHand);

                // After any rebuild, every server key exists in m_Hands, which this indexing
                // relies on.
                m_Hands[pair.Key].Synchronize(state.Status,pair.Value,layout,inspect);
            }

            // Runs after any rebuild, when m_SelectedHand is null again, so the new hand object
            // gets flagged. The setter throws KeyNotFoundException if selectedHand is not a key.
            if (SelectedHand != selectedHand)
            {
                BlackjackTable.StateChanged = true;
                SelectedHand = selectedHand;
            }
        }

        public String GetInitialChipStackID()
        {
            return m_InitialChipStack;
        }

        public void CreateInitialChipStack()
        {
            // The stack id is the seat identifier plus "0", e.g. seat "p1" gives "p10"; the stack
            // is placed at the scene transform PlayerChips1of1.
            m_InitialChipStack = Identifier + "0";
            var transform = Core.Instance.Scene.GetTransform("PlayerChips1of1");

            ChipManager.Instance.CreateChipStack(m_InitialChipStack, transform, 0,false);
        }

        public void RemoveInitialChipStack()
        {
            // The null check makes a second removal do nothing.
            if (m_InitialChipStack != null)
            {
                ChipManager.Instance.RemoveChipStack(m_InitialChipStack);
                m_InitialChipStack = null;
            }
        }

        public BlackjackPlayerHand AddHand(string identifier, HandLayout layout,bool isSplitHand)
        {
            var hand = new BlackjackPlayerHand(layout, m_InspectedLayout, isSplitHand);
            // Dictionary.Add throws on a duplicate identifier, which is why Synchronize runs
            // Cleanup before rebuilding.
            m_Hands.Add(identifier, hand);
            return hand;
        }

        public void SetAllHandsVisible()
        {
            foreach( var handPair in m_Hands )
            {
                handPair.Value.SetAllCardsVisible();
            }
        }

        public void UpdateAllHandFX()
        {
            if( HandFXFinishedEvent != null )
            {
                HandFXFinishedEvent(); 
                HandFXFinishedEvent = null;
            }
        }

        public void Refresh()
        {
            foreach( var handPair in m_Hands)
            {
                handPair.Value.Refresh();
            }
        }

        public void RefreshLabels()
        {
            foreach(var handPair in m_Hands)
            {
                handPair.Value.RefreshLabels();
            }
        }

        public void ShowLabels(bool shown)
        {
            foreach (var handPair in m_Hands)
            {
                handPair.Value.ShowLabels(shown);
            }
        }

        public int HandCount
        {
            get { return m_Hands.Count; }
        }

        /// <summary>
        /// Sums each hand's Wager, e.g. hands at 10 and 20 give 30; with no hands the total is 0.
        /// </summary>
        public float TotalHandBet
        {
            get
            {
                float totalBet = 0;
                foreach (var hand in m_Hands)
                {
                    totalBet += hand.Value.Wager;
                }
                return totalBet;
            }
        }

        /// <summary>
        /// Sums InsuranceBetAmount across hands the same way and returns 0 with no hands.
        /// </summary>
        public float TotalInsuranceBet
        {
            get
            {
                float totalBet = 0;
                foreach (var hand in m_Hands)
                {
                    totalBet += hand.Value.InsuranceBetAmount;
                }
                return totalBet;
            }
        }

        public String SelectedHand
        {
            get
            {
                return m_SelectedHand;
            }
            set
            {
                if (value != m_SelectedHand)
                {
                    if (m_SelectedHand != null)
                    {
                        m_Hands[m_SelectedHand].Selected = false;
                    }

                    m_SelectedHand = value;

                    if (m_SelectedHand != null)
                    {
                        m_Hands[m_SelectedHand].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the live dictionary, so a caller that adds or removes entries changes this
        /// seat's hands.
        /// </summary>
        public Dictionary<string, BlackjackPlayerHand> GetHands()
        {
            return m_Hands;
        }
    }
}
