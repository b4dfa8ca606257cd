/*
 * Sets the core UI's options button to visible or hidden and completes in the same call, with no
 * animation.
 */
using Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.Blackjack.Game.Transitions
{
    //Transition to Show or Hide the Options Button
    internal class TransitionShowHideOptions : Transition
    {
        bool m_skipTransition;
        private bool m_showOptions;
        public TransitionShowHideOptions (BlackjackTable table, Network.BlackjackGameState nextGameState, 
            Network.BlackjackGameState previousGameState, bool skipTransition, bool showOptions) : 
            base (table, nextGameState, previousGameState)
        {
            m_skipTransition = skipTransition;
            m_showOptions = showOptions;
        }

        public override void StartTransition (System.Action<bool> completionCallback)
        {
            base.StartTransition (completionCallback);
            SDK.App.Core.Instance.UI.FindElement ("btn_Options").Visible = m_showOptions;
            // TransitionFinished runs synchronously, so completion fires before StartTransition
            // returns.
            TransitionFinished ();
        }

        protected override void TransitionFinished ()
        {
            base.TransitionFinished ();
        }
    }
}
