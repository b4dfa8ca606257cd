/*
 * Drives the client-side blackjack table. It holds the seats and the dealer hand, takes each game
 * state from the server, and turns the change from the previous state to the next one into an
 * ordered chain of transitions. PreSynchronize and Synchronize each clear one of two waiting
 * flags, and BeginSynchronizeTable goes ahead only after both are cleared. It then plays the
 * transitions one at a time, or skips them while loading. TriggerFinishedActionSync finally snaps
 * the dealer, the seats and the chips to the stored state and raises OnSyncCompleteEvent. Layouts
 * built in the constructor place each hand's cards, chips and labels by hand count and play-order
 * position. Update runs the current transition and lets a press on a hand inspect it under a
 * dimmed overlay.
 */
using System;
using System.Collections.Generic;
using Dorvitro.Module.CardGame;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.Scene;
using Dorvitro.Games.SDK.UI;
using Dorvitro.Games.SDK.Player;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Network.Action;
using Dorvitro.Games.Blackjack.Game.Transitions;
using Dorvitro.Games.Blackjack.Player;
using Microsoft.Xna.Framework;

namespace Dorvitro.Games.Blackjack.Game {
    public class BlackjackTable {
        public const string c_FakeDealerHoleCard = "c2";

        public delegate void OnSyncCompleteHandler();
        /// <summary>
        /// Raised at the end of TriggerFinishedActionSync, after both an animated sync and a
        /// loading sync that skipped its transitions.
        /// </summary>
        public event OnSyncCompleteHandler OnSyncCompleteEvent;

        /// <summary>
        /// Gap between neighbouring cards in a hand. The dealer and unselected layouts reuse it
        /// unchanged, and the inspected view spreads cards 1.5 times as far apart.
        /// </summary>
        private static readonly Vector3 s_SelectedHandCardOffset = new Vector3(0.062f, 0f, -0.0114f);
        private static readonly Vector3 s_DealerCardOffset = s_SelectedHandCardOffset;
        private static readonly Vector3 s_UnselectedHandCardOffset = s_SelectedHandCardOffset;
        private static readonly Vector3 s_InspectedHandCardOffset = s_SelectedHandCardOffset * 1.5f;
        /// <summary>
        /// Each max spread is a layout's card offset length times a factor: 4 for the dealer and
        /// the selected hand, 2 for unselected side hands, and 6 for the inspected view. The
        /// inspected offset is already 1.5 times the base, so its limit works out to 9 base
        /// lengths.
        /// </summary>
        private static readonly float s_DealerMaxSpread = s_DealerCardOffset.Length() * 4f;
        private static readonly float s_SelectedHandMaxSpread = s_SelectedHandCardOffset.Length() * 4f;
        private static readonly float s_UnselectedHandMaxSpread = s_UnselectedHandCardOffset.Length() * 2f;
        private static readonly float s_InspectedHandMaxSpread = s_InspectedHandCardOffset.Length() * 6f;
        /// <summary>
        /// Holds the validateTable argument only while TriggerFinishedActionSync synchronizes the
        /// dealer, the seats and the chips, and is reset to false right after.
        /// </summary>
        private static bool s_ValidateSync = false;
        /// <summary>
        /// Cleared before the final dealer and seat sync and read after it. If anything sets it
        /// during that window, all labels are refreshed.
        /// </summary>
        private static bool _stateChanged = false;

        /// <summary>
        /// Indexed by total hand count minus one (0 to 2). Entry k holds k+1 setups, one per
        /// position, and every setup shares a single selected layout.
        /// </summary>
        private readonly List<HandSetup>[] m_PlayerHandSetup;
        /// <summary>
        /// The previous and next server states. Transitions are built from the difference between
        /// them, and a null previous state marks the start of a round.
        /// </summary>
        private BlackjackGameState m_PrevGameState;
        public BlackjackGameState m_NextGameState;
        /// <summary>
        /// Non-null while a transition is playing. IsTransitioning reads it, and PlayTransitions
        /// does not start a new chain while it is set.
        /// </summary>
        private Transition m_CurrentTransition;
        /// <summary>
        /// Set when a peek transition is queued, so a round peeks at most once. Cleanup clears it
        /// for the next round.
        /// </summary>
        private bool m_DealerHasPeeked;
        private BlackjackHand m_InspectedHand;
        /// <summary>
        /// The hand shown as selected. Synchronize takes it from the server's currentHand when one
        /// is given; otherwise it keeps the old value, or falls back to the first hand in play
        /// order when empty.
        /// </summary>
        public string m_LastSelectedHandId;
        public readonly PlayerAccount m_Player;
        private readonly HandLayout m_DealerLayout;
        private readonly HandLayout m_InspectedLayout;

        public readonly List<PlayerSeat> Seats = new List<PlayerSeat>();

        public BlackjackHand DealerHand { get; private set; }
        public bool WaitingForSync { get; private set; }
        public bool WaitingForPreSync { get; private set; }
        public bool IsTransitioning {
            get { return m_CurrentTransition != null; }
        }
        public bool LoadingGame { get; private set; }
        public int WinStreak { get; private set; }
        public int DisplayedWinStreak { get; set; }
        public UILabel m_WinStreakLabel { get; private set; }

        public static bool StateChanged {
            get { return _stateChanged; }
            set { _stateChanged = value; }
        }

        public float TotalPlayerHandBet {
            get {
                float total = 0f;
                foreach (PlayerSeat seat in Seats) {
                    total += seat.TotalHandBet;
                }
                return total;
            }
        }

        public float TotalPlayerInsuranceBet {
            get {
                float total = 0f;
                foreach (PlayerSeat seat in Seats) {
                    total += seat.TotalInsuranceBet;
                }
                return total;
            }
        }

        /// <summary>
        /// Looks up named scene transforms and UI elements, so BlackjackGame.Instance must already
        /// have its Scene and UI loaded before a table is built.
        /// </summary>
        public BlackjackTable(PlayerAccount player) {
            m_Player = player;
            HandWagerLabel.InitializeUI();
            BlackjackHandValue.InitializeUI();
            Templates.TemplateBlackjackFX.InitializeUI();
            BlackjackHandValue.Create(true);

            SceneView scene = BlackjackGame.Instance.Scene;
            // A single inspected layout is passed to every seat and to the dealer hand, so any
            // inspected hand is drawn at the same spot.
            m_InspectedLayout = new HandLayout() {
                m_CardHook = scene.GetTransform("InspectedCards"),
                m_ChipHook = scene.GetTransform("InspectedChips"),
                m_LabelHook = scene.GetTransform("InspectedLabel"),
                m_WagerHook = scene.GetTransform("InspectedChipsLabel"),
                m_CardDesiredOffset = s_InspectedHandCardOffset,
                m_CardMaxSpread = s_InspectedHandMaxSpread
            };
            // The dealer layout has no chip or wager hooks because the dealer places no bets.
            m_DealerLayout = new HandLayout() {
                m_CardHook = scene.GetTransform("DealerCards"),
                m_LabelHook = scene.GetTransform("DealerLabel"),
                m_CardDesiredOffset = s_DealerCardOffset,
                m_CardMaxSpread = s_DealerMaxSpread
            };
            // One selected layout object is shared by every HandSetup, so whichever hand is
            // selected moves to the same place at any hand count.
            HandLayout selectedLayout = new HandLayout() {
                m_CardHook = scene.GetTransform("SelectedPlayerCards"),
                m_ChipHook = scene.GetTransform("SelectedPlayerChips"),
                m_LabelHook = scene.GetTransform("SelectedPlayerLabel"),
                m_WagerHook = scene.GetTransform("SelectedPlayerChipsLabel"),
                m_CardDesiredOffset = s_SelectedHandCardOffset,
                m_CardMaxSpread = s_SelectedHandMaxSpread
            };

            m_PlayerHandSetup = new List<HandSetup>[3];
            // Builds hook names from the position and the hand count. For example, handCount 1
            // gives the suffixes "1of2" and "2of2", which pick transforms such as
            // "PlayerCards2of2".
            for (int handCount = 0; handCount < 3; handCount++) {
                m_PlayerHandSetup[handCount] = new List<HandSetup>(handCount);
                for (int handIndex = 0; handIndex <= handCount; handIndex++) {
                    string suffix = string.Format("{0}of{1}", handIndex + 1, handCount + 1);
                    HandLayout unselectedLayout = new HandLayout() {
                        m_CardHook = scene.GetTransform("PlayerCards" + suffix),
                        m_ChipHook = scene.GetTransform("PlayerChips" + suffix),
                        m_LabelHook = scene.GetTransform("PlayerLabel" + suffix),
                        m_WagerHook = scene.GetTransform("PlayerChipsLabel" + suffix),
                        m_CardDesiredOffset = s_UnselectedHandCardOffset,
                        m_CardMaxSpread = s_UnselectedHandMaxSpread
                    };
                    m_PlayerHandSetup[handCount].Add(new HandSetup() {
                        m_SelectedLayout = selectedLayout,
                        m_UnselectedLayout = unselectedLayout
                    });
                }
            }

            // The win-streak label and its three images start hidden.
            m_WinStreakLabel = UILabel.Create("ui_WinStreakLabelHook", 22, TextAlignment.Right);
            m_WinStreakLabel.Color = new Color(1f, 0.9f, 0.359f);
            UIScene ui = BlackjackGame.Instance.UI;
            ui.AddElement(m_WinStreakLabel);
            m_WinStreakLabel.Visible = false;
            (ui.FindElement("ui_WinStreak") as UIImage).Visible = false;
            (ui.FindElement("ui_WinStreakAnim") as UIImage).Visible = false;
            (ui.FindElement("ui_WinStreakText") as UIImage).Visible = false;
        }

        /// <summary>
        /// Searches each seat's hand dictionary in seat order and returns the first match. Returns
        /// null when no seat holds the id.
        /// </summary>
        public BlackjackPlayerHand GetHand(string id) {
            foreach (PlayerSeat seat in Seats) {
                BlackjackPlayerHand hand;
                if (seat.GetHands().TryGetValue(id, out hand)) {
                    return hand;
                }
            }
            return null;
        }

        public int GetInitialWager() {
            int total = 0;
            foreach (PlayerSeat seat in Seats) {
                total += seat.InitialWager;
            }
            return total;
        }

        /// <summary>
        /// Compares handId against seat identifiers, not hand ids, and returns that seat's initial
        /// wager. Returns 0 when no seat matches.
        /// </summary>
        public int GetCurrentWager(string handId) {
            foreach (PlayerSeat seat in Seats) {
                if (seat.Identifier == handId) {
                    return seat.InitialWager;
                }
            }
            return 0;
        }

        /// <summary>
        /// Reports the winnings from the latest server state, or 0 when no state is held, for
        /// example after a closed game.
        /// </summary>
        public float GetCurrentWinnings() {
            if (m_NextGameState != null) {
                return m_NextGameState.totalWinnings;
            }
            return 0f;
        }

        /// <summary>
        /// A hand gets the shared selected layout when it is the selected hand, and its
        /// position-based unselected layout otherwise.
        /// </summary>
        public HandLayout GetHandLayout(BlackjackGameState gameState, string handId, string selectedHandId) {
            bool isSelected = handId == selectedHandId;
            return GetHandSetup(gameState, handId, selectedHandId).GetLayout(isSelected);
        }

        /// <summary>
        /// With at most three hands, the position is the hand's index in play order, so handId must
        /// be in playOrder. With more hands, the position counts the hands before it in play order,
        /// skipping the selected one, which sits in the selected layout. For example, with order
        /// [a,b,c,d], b selected and handId d, the hands a and c are counted, giving position 2.
        /// </summary>
        private HandSetup GetHandSetup(BlackjackGameState gameState, string handId, string selectedHandId) {
            int position = 0;
            if (gameState.playersHands.Count <= m_PlayerHandSetup.Length) {
                position = gameState.playOrder.IndexOf(handId);
            } else {
                for (int i = 0; i < gameState.playOrder.Count; i++) {
                    if (gameState.playOrder[i] == handId) {
                        break;
                    }
                    if (gameState.playOrder[i] != selectedHandId) {
                        position++;
                    }
                }
            }
            List<HandSetup> tableSetup = GetTableSetup(gameState.playersHands.Count);
            // The position is clamped to the last setup, so overflow hands stack there. With four
            // or more hands, positions 2 and up all map to index 2 of the three-hand table.
            int setupIndex = Math.Min(position, tableSetup.Count - 1);
            return tableSetup[setupIndex];
        }

        private List<HandSetup> GetTableSetup(int numHands) {
            // The hand count is clamped to the largest table: 1 hand gives index 0, and 5 hands
            // give index 2.
            int index = Math.Min(numHands - 1, m_PlayerHandSetup.Length - 1);
            return m_PlayerHandSetup[index];
        }

        public void InitTable(BlackjackGameDefinition gameDef) {
            string[] seatIds = gameDef.handIdentifiers;
            // The identifier list is forced to exactly one entry. Extra ids are dropped, and an
            // empty array becomes one null entry.
            if (seatIds.Length != 1) {
                Array.Resize(ref seatIds, 1);
            }

            // Seats are rebuilt only when the count differs or some id has no matching seat.
            // Otherwise the existing seats and their hands are kept as they are.
            bool rebuildSeats = false;
            if (Seats.Count != seatIds.Length) {
                rebuildSeats = true;
            } else {
                foreach (string seatId in seatIds) {
                    if (Seats.Find(seat => seat.Identifier == seatId) == null) {
                        rebuildSeats = true;
                        break;
                    }
                }
            }

            if (rebuildSeats) {
                // Old seats are cleaned up before the list is cleared, so their scene objects do
                // not stay behind.
                foreach (PlayerSeat seat in Seats) {
                    seat.Cleanup();
                }
                Seats.Clear();
                foreach (string seatId in seatIds) {
                    Seats.Add(new PlayerSeat(seatId, m_InspectedLayout));
                }
            }

            // The dealer hand is created once here; later it is replaced only by Cleanup.
            if (DealerHand == null) {
                DealerHand = new BlackjackHand(true, m_DealerLayout, m_InspectedLayout);
            }
        }

        /// <summary>
        /// Sets both waiting flags, so neither the pre-sync transitions finishing nor Synchronize
        /// arriving alone can start the table sync. Whichever of them clears the last flag calls
        /// BeginSynchronizeTable and proceeds. For "deal" a camera move is queued; any other action
        /// plays an empty list, which finishes at once when no transition is running.
        /// </summary>
        public void PreSynchronize(string action) {
            WaitingForPreSync = true;
            WaitingForSync = true;
            List<Transition> transitions = new List<Transition>();
            if (action == "deal") {
                transitions.Add(new PreTransitionMoveCameraToPlay(this, m_NextGameState, m_PrevGameState));
            }
            PlayTransitions(transitions, () => TriggerFinishedActionPreSync());
        }

        public void TriggerFinishedActionPreSync() {
            WaitingForPreSync = false;
            BeginSynchronizeTable();
        }

        public void Synchronize(BlackjackGameState gameState, bool loadingGame) {
            // Any inspected hand is dropped before the state changes, which also clears the scene
            // overlay.
            SetInspectedHand(null);
            // A null or closed state forgets both states and the selection, so the next sync
            // either clears the table or starts a fresh round.
            if (gameState == null || gameState.Status == GameStatus.Closed) {
                m_PrevGameState = null;
                m_NextGameState = null;
                m_LastSelectedHandId = null;
                BlackjackGame.Instance.IsGameInProgress = false;
            } else {
                m_PrevGameState = m_NextGameState;
                m_NextGameState = gameState;

                // playOrder is rebuilt on each sync: the hand ids are sorted, then each split hand
                // is moved right after its parent. For example, [h1,h2,h3] with h3 split from h1
                // becomes [h1,h3,h2].
                m_NextGameState.playOrder = new List<string>();
                foreach (KeyValuePair<string, BlackjackGameState.PlayerHandState> entry in m_NextGameState.playersHands) {
                    m_NextGameState.playOrder.Add(entry.Key);
                }
                m_NextGameState.playOrder.Sort();

                foreach (KeyValuePair<string, BlackjackGameState.PlayerHandState> entry in m_NextGameState.playersHands) {
                    string handId = entry.Key;
                    BlackjackGameState.PlayerHandState handState = entry.Value;
                    if (handState.isSplitHand && !string.IsNullOrEmpty(handState.splitFrom)) {
                        m_NextGameState.playOrder.Remove(handId);
                        // If the parent is not in the list, IndexOf gives -1 and the split hand is
                        // inserted at the front.
                        int parentIndex = m_NextGameState.playOrder.IndexOf(handState.splitFrom);
                        m_NextGameState.playOrder.Insert(parentIndex + 1, handId);
                    }
                }

                if (!string.IsNullOrEmpty(gameState.currentHand)) {
                    m_LastSelectedHandId = gameState.currentHand;
                } else if (string.IsNullOrEmpty(m_LastSelectedHandId) && m_NextGameState.playOrder.Count > 0) {
                    m_LastSelectedHandId = m_NextGameState.playOrder[0];
                }
            }
            // Clears only this flag. If the pre-sync transitions are still running,
            // BeginSynchronizeTable returns early, and the later TriggerFinishedActionPreSync call
            // carries on.
            WaitingForSync = false;
            LoadingGame = loadingGame;
            BeginSynchronizeTable();
        }

        private void BeginSynchronizeTable() {
            if (WaitingForPreSync || WaitingForSync) {
                return;
            }
            if (m_NextGameState != null && m_NextGameState.Status == GameStatus.InProgress) {
                BlackjackGame.Instance.IsGameInProgress = true;
            }
            // While loading, all animation is skipped: the table is cleared, then snapped straight
            // to the stored state with validation off.
            if (LoadingGame) {
                Cleanup();
                TriggerFinishedActionSync(false);
                return;
            }
            PlayTransitions(GetSyncTransitions(), () => TriggerFinishedActionSync(true));
        }

        /// <summary>
        /// The list is pushed in reverse so that popping yields it in order. Each transition's
        /// finish calls transitionCallback again, which starts the next one. A canceled transition
        /// or an empty stack ends the chain and runs completionCallback once.
        /// </summary>
        private void PlayTransitions(List<Transition> transitions, Action completionCallback) {
            Stack<Transition> transitionStack = new Stack<Transition>();
            for (int i = transitions.Count - 1; i >= 0; i--) {
                transitionStack.Push(transitions[i]);
            }

            Action<bool> transitionCallback = null;
            transitionCallback = canceled => {
                m_CurrentTransition = null;
                if (canceled || transitionStack.Count == 0) {
                    completionCallback?.Invoke();
                    return;
                }
                m_CurrentTransition = transitionStack.Pop();
                m_CurrentTransition.StartTransition(transitionCallback);
            };

            // Starts only when no transition is running. If one is, this chain, including
            // completionCallback, is not started here.
            if (m_CurrentTransition == null) {
                transitionCallback(false);
            }
        }

        /// <summary>
        /// The list order is the order of play. Options transitions open and close the list, and
        /// everything between them needs a stored next state.
        /// </summary>
        public List<Transition> GetSyncTransitions() {
            List<Transition> transitions = new List<Transition>();
            transitions.Add(new TransitionShowHideOptions(this, m_NextGameState, m_PrevGameState, false, false));

            if (m_NextGameState != null) {
                // With no previous state, a new round starts: update the balance, create the
                // hands, select one, then deal.
                if (m_PrevGameState == null) {
                    transitions.Add(new TransitionUpdateBalance(this, m_NextGameState, m_PrevGameState, true));
                    string[] newHands = GetNewHands(m_PrevGameState, m_NextGameState);
                    transitions.Add(new TransitionCreateHands(this, m_NextGameState, m_PrevGameState, Seats, DealerHand, newHands));
                    transitions.Add(new TransitionSelectUnselectHand(this, m_NextGameState, m_PrevGameState, m_LastSelectedHandId));
                    transitions.Add(new TransitionDeal(this, m_NextGameState, m_PrevGameState, Seats, DealerHand));
                } else {
                    // For later states: insurance only on "choice", then create any new split
                    // hands, update the stakes, add the new cards, resolve stand or bust, and
                    // update the selection.
                    if (m_NextGameState.action == "choice") {
                        transitions.Add(new TransitionAddInsurance(this, m_NextGameState, m_PrevGameState, false));
                    }
                    string[] newHands = GetNewHands(m_PrevGameState, m_NextGameState);
                    transitions.Add(new TransitionCreateHands(this, m_NextGameState, m_PrevGameState, Seats, DealerHand, newHands));
                    transitions.Add(new TransitionUpdateHandStakes(this, m_NextGameState, m_PrevGameState));
                    transitions.Add(new TransitionAddCardToHand(this, m_NextGameState, m_PrevGameState, Seats, DealerHand));
                    transitions.Add(new TransitionStandOrBust(this, m_NextGameState, m_PrevGameState));
                    transitions.Add(new TransitionSelectUnselectHand(this, m_NextGameState, m_PrevGameState, m_LastSelectedHandId));
                }

                // The peek is queued at most once per round. It happens only while in progress
                // after a deal or choice, when the dealer's first card is an Ace or ten-valued and
                // the server does not offer "ace-up-choice".
                if (m_NextGameState.Status == GameStatus.InProgress && !m_DealerHasPeeked) {
                    if (m_NextGameState.action == "deal" || m_NextGameState.action == "choice") {
                        if (CheckDealerShowingTenValueCard(m_NextGameState) && Array.IndexOf(m_NextGameState.availableOptions, "ace-up-choice") < 0) {
                            m_DealerHasPeeked = true;
                            transitions.Add(new TransitionPeekAtCard(this, m_NextGameState, m_PrevGameState, Seats, DealerHand));
                        }
                    }
                }

                transitions.Add(new TransitionShowHandStatus(this, m_NextGameState, m_PrevGameState, Seats, DealerHand, true));

                // For a finished round, the steps are: reveal the dealer's hand, let the dealer
                // hit unless every player hand busted, then show the final status.
                if (m_NextGameState.Status == GameStatus.Finished) {
                    transitions.Add(new TransitionRevealDealerHand(this, m_NextGameState, m_PrevGameState, Seats, DealerHand));
                }
                if (!GetAllHandsBust(m_NextGameState) && m_NextGameState.Status == GameStatus.Finished) {
                    transitions.Add(new TransitionDealerHits(this, m_NextGameState, m_PrevGameState, Seats, DealerHand));
                }
                if (m_NextGameState.Status == GameStatus.Finished) {
                    transitions.Add(new TransitionShowHandStatus(this, m_NextGameState, m_PrevGameState, Seats, DealerHand, false));
                }

                // The win streak changes while the list is built, not when it plays. With a stake
                // of 10, winnings of 20 add 1, winnings of 0 reset both counters, and winnings of
                // exactly 10 leave them unchanged.
                if (m_NextGameState.Status == GameStatus.Finished) {
                    if (m_NextGameState.totalWinnings > m_NextGameState.totalStake) {
                        WinStreak += 1;
                    } else if (m_NextGameState.totalWinnings < m_NextGameState.totalStake) {
                        WinStreak = 0;
                        DisplayedWinStreak = 0;
                    }
                }

                transitions.Add(new TransitionUpdateBalance(this, m_NextGameState, m_PrevGameState, false));
            }

            transitions.Add(new TransitionShowHideOptions(this, m_NextGameState, m_PrevGameState, false, true));
            return transitions;
        }

        /// <summary>
        /// Looks only at the dealer's first card, and counts an Ace as well as tens and face cards.
        /// An empty dealer hand gives false.
        /// </summary>
        private static bool CheckDealerShowingTenValueCard(BlackjackGameState nextState) {
            if (nextState.dealersHand.cards.Length != 0) {
                CardValue value = new Card(nextState.dealersHand.cards[0]).Value;
                if (value == CardValue.Ace || value == CardValue.Ten || value == CardValue.Jack ||
                    value == CardValue.Queen || value == CardValue.King) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the ids in the next state that the previous one lacks. When there is no previous
        /// state, every hand is new.
        /// </summary>
        private static string[] GetNewHands(BlackjackGameState prevState, BlackjackGameState nextState) {
            List<string> newHands = new List<string>();
            foreach (KeyValuePair<string, BlackjackGameState.PlayerHandState> entry in nextState.playersHands) {
                if (prevState == null || !prevState.playersHands.ContainsKey(entry.Key)) {
                    newHands.Add(entry.Key);
                }
            }
            return newHands.ToArray();
        }

        /// <summary>
        /// True only when every hand's status resolves to busted. It is also true when there are no
        /// hands, which then skips the dealer's hits.
        /// </summary>
        private static bool GetAllHandsBust(BlackjackGameState nextState) {
            bool allBust = true;
            foreach (KeyValuePair<string, BlackjackGameState.PlayerHandState> entry in nextState.playersHands) {
                if (BlackjackHand.GetCurrentStatus(entry.Value.status) != HandStatus.busted) {
                    allBust = false;
                }
            }
            return allBust;
        }

        /// <summary>
        /// Final step of every sync: the camera is snapped, then the dealer, the seats and the
        /// chips are set directly from the stored state, whether or not transitions ran before.
        /// </summary>
        public void TriggerFinishedActionSync(bool validateTable) {
            LoadingGame = false;
            RefreshCamera();
            s_ValidateSync = validateTable;
            StateChanged = false;

            // No stored state means the game ended or closed, so the table is cleared instead of
            // synchronized.
            if (m_NextGameState == null) {
                Cleanup();
            } else {
                DealerHand.Synchronize(m_NextGameState.Status, m_NextGameState.dealersHand, m_DealerLayout, false);
                foreach (PlayerSeat seat in Seats) {
                    seat.Synchronize(m_NextGameState, m_LastSelectedHandId);
                }
                ChipManager.Instance.Synchronize(Seats, m_NextGameState);
            }

            if (StateChanged) {
                RefreshLabels();
            }
            s_ValidateSync = false;
            StateChanged = false;

            // The in-progress flag is dropped for any state other than InProgress, including a
            // null state.
            if (m_NextGameState == null || m_NextGameState.Status != GameStatus.InProgress) {
                BlackjackGame.Instance.IsGameInProgress = false;
            }
            OnSyncCompleteEvent?.Invoke();
        }

        /// <summary>
        /// Makes every card in every hand of every seat visible; the dealer's cards are left as
        /// they are.
        /// </summary>
        public void UnhideAllPlayerCards() {
            for (int i = 0; i < Seats.Count; i++) {
                foreach (KeyValuePair<string, BlackjackPlayerHand> entry in Seats[i].GetHands()) {
                    List<CardInPlay> cards = entry.Value.GetCardsInHand();
                    for (int j = 0; j < cards.Count; j++) {
                        cards[j].IsVisible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Re-betting needs at least one seat, and every seat needs an initial wager of at least 1.
        /// </summary>
        public bool CanRebetAndDeal() {
            if (Seats.Count == 0) {
                return false;
            }
            for (int i = 0; i < Seats.Count; i++) {
                if (Seats[i].InitialWager < 1) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sends one hand per seat with its initial wager as a string stake. The request also flags
        /// when the total stake exceeds the balance.
        /// </summary>
        public void Deal() {
            List<ActionRequest_Deal.Hand> hands = new List<ActionRequest_Deal.Hand>();
            float totalStake = 0f;
            foreach (PlayerSeat seat in Seats) {
                totalStake += seat.InitialWager;
                hands.Add(new ActionRequest_Deal.Hand() {
                    position = seat.Identifier,
                    stake = seat.InitialWager.ToString()
                });
            }
            ActionRequest_Deal request = new ActionRequest_Deal() {
                hands = hands.ToArray(),
                bLikelyInsufficientFunds = totalStake > m_Player.Balance
            };
            // When the balance covers the stake, the display drops by the stake at once. For
            // example, a balance of 100 and a stake of 25 show 75 before the server replies.
            if (totalStake <= m_Player.Balance) {
                BlackjackGame.Instance.ForceDisplayToBalance(m_Player.Balance - totalStake);
            }
            BlackjackGame.Instance.RequestAction(request);
        }

        /// <summary>
        /// Resets the table for a new round. The dealer hand is replaced with a fresh one, the
        /// seats are cleaned but kept, the chip stacks are reset, and the peek flag is cleared.
        /// </summary>
        public void Cleanup() {
            SetInspectedHand(null);
            DealerHand.Cleanup();
            DealerHand = new BlackjackHand(true, m_DealerLayout, m_InspectedLayout);
            foreach (PlayerSeat seat in Seats) {
                seat.Cleanup();
            }
            ChipManager.Instance.ResetStacks();
            m_DealerHasPeeked = false;
        }

        /// <summary>
        /// Runs once per frame: it advances the current transition, then handles hand inspection.
        /// </summary>
        public void Update() {
            if (m_CurrentTransition != null) {
                m_CurrentTransition.Update();
            }

            int cursorX = Core.Instance.Input.CursorX;
            int cursorY = Core.Instance.Input.CursorY;
            bool wasPressed = Core.Instance.Input.CursorWasPressed;
            bool isPressed = Core.Instance.Input.CursorIsPressed;
            // Reacts only to press or release edges. A held or idle cursor returns early and keeps
            // the current inspection.
            if (wasPressed == isPressed) {
                return;
            }

            BlackjackHand touchedHand = null;
            BlackjackGame.Phase phase = BlackjackGame.Instance.CurrentPhase;
            // Outside these phases, or on release, touchedHand stays null, so the call below ends
            // any inspection.
            if (phase == BlackjackGame.Phase.PlayRound || phase == BlackjackGame.Phase.EndRound || phase == BlackjackGame.Phase.BeginNextRound) {
                if (isPressed) {
                    // The dealer hand is tested before the player hands and wins if both overlap.
                    if (DealerHand.IsColliding(cursorX, cursorY)) {
                        touchedHand = DealerHand;
                    } else {
                        for (int i = 0; i < Seats.Count; i++) {
                            foreach (KeyValuePair<string, BlackjackPlayerHand> entry in Seats[i].GetHands()) {
                                if (entry.Value.IsColliding(cursorX, cursorY)) {
                                    touchedHand = entry.Value;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            SetInspectedHand(touchedHand);
        }

        /// <summary>
        /// Does nothing when the hand is unchanged. Otherwise it moves the IsInspecting flag to the
        /// new hand and dims the scene with a 60% black overlay, or clears the overlay when the new
        /// hand is null.
        /// </summary>
        private void SetInspectedHand(BlackjackHand selectedHand) {
            if (ReferenceEquals(selectedHand, m_InspectedHand)) {
                return;
            }
            if (m_InspectedHand != null) {
                m_InspectedHand.IsInspecting = false;
            }
            if (selectedHand != null) {
                selectedHand.IsInspecting = true;
                Core.Instance.Scene.SetSceneOverlayColor(new Color(0f, 0f, 0f, 0.6f));
            } else {
                Core.Instance.Scene.SetSceneOverlayColor(Color.Transparent);
            }
            m_InspectedHand = selectedHand;
        }

        public void Refresh() {
            DealerHand.Refresh();
            for (int i = 0; i < Seats.Count; i++) {
                Seats[i].Refresh();
            }
        }

        public void RefreshLabels() {
            DealerHand.RefreshLabels();
            for (int i = 0; i < Seats.Count; i++) {
                Seats[i].RefreshLabels();
            }
        }

        public void ShowLabels(bool shown) {
            for (int i = 0; i < Seats.Count; i++) {
                Seats[i].ShowLabels(shown);
            }
        }

        /// <summary>
        /// Bet during the initial bet phase. Play when there is no active state or at most one
        /// hand. Split1 for two hands, and Split2 for three or more.
        /// </summary>
        public CameraState GetCameraState() {
            if (BlackjackGame.Instance.CurrentPhase == BlackjackGame.Phase.InitialBet) {
                return CameraState.Bet;
            }
            if (m_NextGameState == null || m_NextGameState.Status == GameStatus.Closed) {
                return CameraState.Play;
            }
            int handCount = m_NextGameState.playersHands.Count;
            if (handCount <= 1) {
                return CameraState.Play;
            }
            if (handCount < 3) {
                return CameraState.Split1;
            }
            return CameraState.Split2;
        }

        public CameraData GetCameraData() {
            return GetCameraData(GetCameraState());
        }

        /// <summary>
        /// Always reports that no camera transition is needed.
        /// </summary>
        public bool IsCameraTransitionRequired(CameraState desiredState) {
            return false;
        }

        /// <summary>
        /// Every state reads the same two slider hooks from the scene.
        /// </summary>
        public static CameraData GetCameraData(CameraState state) {
            return new CameraData() {
                m_Position = Core.Instance.Scene.GetPosition("CameraHook_Slider"),
                m_Target = Core.Instance.Scene.GetPosition("CameraTarget_Slider")
            };
        }

        /// <summary>
        /// Moves the camera at once to the hook position, facing the target, with no animation.
        /// </summary>
        public void RefreshCamera() {
            CameraData data = GetCameraData();
            Quaternion rotation = SceneCamera.CreateLookAt(data.m_Position, data.m_Target).Rotation;
            SceneCamera camera = Core.Instance.Camera;
            camera.Position = data.m_Position;
            camera.Rotation = rotation;
        }

        /// <summary>
        /// Labels and the camera are rebuilt after a resize.
        /// </summary>
        public void OnResize() {
            RefreshLabels();
            RefreshCamera();
        }
    }
}
