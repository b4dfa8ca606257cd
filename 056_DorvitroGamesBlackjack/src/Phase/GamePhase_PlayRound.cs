/*
 * Handles the player's turn in a round. Refresh enables the hand buttons from the option strings
 * in Game.AvailablePlayerOptions and shows surrender only when it is offered. A press on hit,
 * double, stand or split becomes an action string in IssueAction, which sends an
 * ActionRequest_GameAction. A hit or double on a high hand is instead diverted to the SaftyNet
 * phase, with the pending action stored in Game.m_PlayRequestAction. The other buttons switch to
 * the Options or Surrender phase or toggle animations.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input.Touch;
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.Blackjack.Network.Action;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.UI;

namespace Dorvitro.Games.Blackjack.Phase
{
    internal class GamePhase_PlayRound : BlackjackPhase<GamePhase_PlayRound.InputAction>
    {
	    // Enums
	    internal enum InputAction
	    {
		    DoubleDown,
		    Hit,
		    Stand,
		    Split,
		    
		    Options,
		    
		    Surrender,
		    
	        Lightning_On,
		    Lightning_Off
	    }
        /*--------------------------------------------------------------------------------------------*/
	    public GamePhase_PlayRound( BlackjackTable table ) : base( table )
	    {
		    int expandAmount = 24;
		    
		    // Only the four hand buttons get a larger collider, each expanded with arguments 0 and
		    // 24.
		    m_Actions[ InputAction.DoubleDown ].ExpandCollider( 0 , expandAmount ); 
		    m_Actions[ InputAction.Hit        ].ExpandCollider( 0 , expandAmount );     
		    m_Actions[ InputAction.Stand      ].ExpandCollider( 0 , expandAmount );     
		    m_Actions[ InputAction.Split      ].ExpandCollider( 0 , expandAmount );
	    }
        /*--------------------------------------------------------------------------------------------*/
        protected override void PerformAction( InputAction action, UIButton button, bool pressed )
        {
            // Only presses act; releases are ignored, so one tap issues one action.
            if( !pressed )
                return;
                
	        switch( action )
	        {
		        case InputAction.DoubleDown:
		        case InputAction.Hit:
		        case InputAction.Stand:
		        case InputAction.Split:
			        IssueAction( action );
			        break;
		        
                case InputAction.Options:
                    BlackjackGame.Instance.AdvanceGame( BlackjackGame.Phase.Options );
                    break;
                
                case InputAction.Surrender:
	                Game.AdvanceGame(BlackjackGame.Phase.Surrender);
	                break;
                
                case InputAction.Lightning_On:
                // Both bolt buttons toggle the same setting; SetLightningBolt then shows the one
                // that matches.
                case InputAction.Lightning_Off:
                    BlackjackGame.ToggleAnimations();
                    break;
            }
        }
        /*--------------------------------------------------------------------------------------------*/
        public override void	BeginPhase						    ( bool skipTransition )					        
        {
	        m_Table.ShowLabels(true);
	        base.BeginPhase( skipTransition ); 
        }
        /*--------------------------------------------------------------------------------------------*/
        public override void    EndPhase					( bool skipTransition = false )         
        {
	        // Surrender is hidden on leaving, and Refresh shows it again only when the option list
	        // includes it.
	        m_Actions[InputAction.Surrender].Visible = false;
	        
	        base.EndPhase( skipTransition );
        }
        /*--------------------------------------------------------------------------------------------*/
        public override void    Refresh                         ()                                      
        {
	        string[] playerOptions = Game.AvailablePlayerOptions;

			// Each button is enabled by the exact string appearing in the list. For example,
			// options {"hit","stand"} enable only Hit and Stand and leave surrender hidden.
			bool doubleDown		= Array.IndexOf( playerOptions , "double"     ) != -1;
			bool hit			= Array.IndexOf( playerOptions , "hit" 		  ) != -1;
			bool stand			= Array.IndexOf( playerOptions , "stand" 	  ) != -1;
			bool split			= Array.IndexOf( playerOptions , "split" 	  ) != -1;
			bool surrender		= Array.IndexOf( playerOptions , "surrender"  ) != -1;

	        m_Actions[ InputAction.DoubleDown ].Enabled = doubleDown;
	        m_Actions[ InputAction.Hit      ].Enabled = hit;
	        m_Actions[ InputAction.Stand    ].Enabled = stand;
	        m_Actions[ InputAction.Split    ].Enabled = split;
	        m_Actions[ InputAction.Options  ].Enabled = true;
			m_Actions[ InputAction.Lightning_On ].Enabled = true;
			m_Actions[ InputAction.Lightning_Off ].Enabled = true;

	        UIButton surrenderButton = m_Actions[InputAction.Surrender];
	        surrenderButton.Visible = surrender;
	        // Unlike the other hand buttons, surrender is also hidden when it is not offered.
	        surrenderButton.Enabled = surrender;
	        
            SetLightningBolt();
        }
        /*--------------------------------------------------------------------------------------------*/
        private void			SetLightningBolt					()						                
        {
	        BlackjackPlayerConfig config = Game.PlayerConfig;
	        // The Lightning_On button is shown while animations are off, and Lightning_Off while
	        // they are on.
	        UIButton offButton = m_Actions[InputAction.Lightning_On];
	        UIButton onButton = m_Actions[InputAction.Lightning_Off];
	        
			// Exactly one bolt button shows, matching the current animations setting.
			offButton.Visible = !config.optionsAnimations;
			onButton.Visible = config.optionsAnimations;
        }
        /*--------------------------------------------------------------------------------------------*/
        public override void UpdatePhase                                ( float currentTime )                   
        {

        }
        /*--------------------------------------------------------------------------------------------*/
        private void			IssueAction							( InputAction action )					
        {
            // Only the four hand actions reach this method, so the string is always set by the
            // switch below.
            string actionString = "";
            
            switch( action )
            {
                case InputAction.Hit:           actionString = "hit"; break;
                case InputAction.DoubleDown:    actionString = "double" ; break;
                case InputAction.Split:         actionString = "split"; break;
                case InputAction.Stand:         actionString = "stand"; break;
            }
            
            if(actionString == "hit" || actionString == "double")
            {
	            // The check reads the selected hand of seat 0.
	            string activeHand = m_Table.Seats[0].SelectedHand;
	            BlackjackPlayerHand hand = m_Table.Seats[0].GetHands()[activeHand];
	            
                // Diverts when the safety net is on and LowValue is at least 17, or when HighValue
                // is at least 20 whatever the setting. LowValue 17 with the net on diverts;
                // LowValue 15 with HighValue 20 diverts; 12 and 12 sends the action directly.
                if( ( BlackjackGame.Instance.PlayerConfig.optionsSafetyNet && hand.LowValue >= 17)
                    || ( hand.HighValue >= 20 ))
                {
                    // The pending action is stored before the phase change, so the SaftyNet phase
                    // can find it.
                    Game.m_PlayRequestAction = actionString;
                    Game.AdvanceGame(BlackjackGame.Phase.SaftyNet);
                }
                else
                {
					ActionRequest_GameAction request = new ActionRequest_GameAction(actionString, Game.CurrentPlayerHand);
					Game.RequestAction(request);
					Game.TrackGameRequest(request);
                }
            }
            else
            {
	            // Stand and split always go straight to a request, which is also tracked.
	            ActionRequest_GameAction request = new ActionRequest_GameAction(actionString, Game.CurrentPlayerHand);
				Game.RequestAction(request);
	            Game.TrackGameRequest(request);
            }
        }
        /*--------------------------------------------------------------------------------------------*/
    }
}
