/*
 * A phase with no player input and no work of its own. Begin and end are passed to the base class,
 * and both transitions complete immediately, with no animation step. Its action enum has a single
 * value, and PerformAction ignores every action, so any buttons bound to this phase do nothing
 * while it runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.UI;

namespace Dorvitro.Games.Blackjack.Phase
{
    internal class GamePhase_Loading : BlackjackPhase<GamePhase_Loading.InputAction>
    {
	    // Enums
	    internal enum InputAction
	    {
		    /// <summary>
		    /// The sole value, giving the phase's generic action type a member even though nothing
		    /// acts on it.
		    /// </summary>
		    None,
	    }
        /*--------------------------------------------------------------------------------------------*/
	    public GamePhase_Loading( BlackjackTable table ) : base( table )
	    {
		    
	    }
        /*--------------------------------------------------------------------------------------------*/
        protected override void PerformAction( InputAction action, UIButton button, bool pressed )
        {
                
        }
        /*--------------------------------------------------------------------------------------------*/
        public override void	BeginPhase						    ( bool skipTransition )					        
        {
	        base.BeginPhase( skipTransition );
	        
	        
        }   
        /*--------------------------------------------------------------------------------------------*/
        protected override void BeginPhaseTransition()									        
        {
	        // Finishes the begin transition at once, so the phase becomes active without waiting.
	        BeginPhaseFinish();
        }
        /*--------------------------------------------------------------------------------------------*/
        public override void EndPhase						    ( bool skipTransition )					        
        {
	        base.EndPhase( skipTransition );
        }
        /*--------------------------------------------------------------------------------------------*/
        protected override void EndPhaseTransition()									        
        {
	        // Finishes the end transition at once, in the same way as the begin transition.
	        EndPhaseFinish();
        }
        /*--------------------------------------------------------------------------------------------*/
    }
}
