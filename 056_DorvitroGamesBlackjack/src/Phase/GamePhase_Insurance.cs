/*
 * Runs the insurance and even money step of a round by walking the table's seats with one shared
 * enumerator. BeginPhase clears the recorded choices and moves to the first seat. Each Yes or No
 * press records a choice for the current seat and advances the enumerator. Once it runs past the
 * last seat, all recorded choices go to the game in one ActionRequest_Insurance. Refresh picks the
 * insurance or the even money buttons for the current seat, and DeclineUntilEvenMoney answers
 * seats on the player's behalf while the insurance option is off.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Network.Action;
using Dorvitro.Games.Blackjack.Player;
using Dorvitro.Games.SDK.UI;

namespace Dorvitro.Games.Blackjack.Phase
{
    internal class GamePhase_Insurance : BlackjackPhase<GamePhase_Insurance.InputAction>
    {
        // Private Properties
        private List<PlayerSeat>.Enumerator				m_CurrentSeat				    = default( List<PlayerSeat>.Enumerator );
        /// <summary>
        /// Holds one entry per visited seat, in seat order. Insurance entries set insured; even
        /// money entries leave insured without a value.
        /// </summary>
        private List<ActionRequest_Insurance.Hand>		m_InsuranceTaken			    = new List<ActionRequest_Insurance.Hand>();
        // Elements
        private UIElement								m_InsuranceLabel				= default( UIElement );
        /// <summary>
        /// The two labels are exclusive: Refresh shows one of them, while the constructor and
        /// EndPhase hide both.
        /// </summary>
        private UIElement								m_EvenMoneyLabel				= default( UIElement );
        // Enums
        internal enum InputAction                                   
        {                             
            InsuranceYes,
            InsuranceNo,
            
            EvenMoneyYes,
            EvenMoneyNo,
            
            Options,
        }
        // Methods
        /*--------------------------------------------------------------------------------------------*/
	    public GamePhase_Insurance( BlackjackTable table ) : base( table )
	    {
		    // Both labels are looked up once by element name and start hidden until Refresh picks
		    // one.
		    m_InsuranceLabel = SDK.App.Core.Instance.UI.FindElement("ui_Insurance");
		    m_EvenMoneyLabel = SDK.App.Core.Instance.UI.FindElement("ui_EvenMoney");
            
		    m_InsuranceLabel.Visible = false;
		    m_EvenMoneyLabel.Visible = false;
		    
	    }
        /*--------------------------------------------------------------------------------------------*/
        protected override void PerformAction( InputAction action, UIButton button, bool pressed )
        {
            // Only the press is handled and the release is ignored, so one tap records one choice.
            if(!pressed)
	            return;
	        
            switch(action)
            {
                case InputAction.InsuranceYes:  TakeInsurance(true);    break;
                case InputAction.InsuranceNo:   TakeInsurance(false);   break;
                
                case InputAction.EvenMoneyYes:  TakeEvenMoney(true);    break;
                case InputAction.EvenMoneyNo:   TakeEvenMoney(false);   break;
                
                case InputAction.Options:       BlackjackGame.Instance.AdvanceGame( BlackjackGame.Phase.Options ); break;
            }
        }
        /*--------------------------------------------------------------------------------------------*/
        bool	IsEvenMoneyBet                  ()                                                      
        {
            // True if any hand at the current seat has blackjack status; one such hand turns the
            // whole seat into an even money offer. This needs a current seat.
            foreach( var kvp in m_CurrentSeat.Current.GetHands() )
            {
                if( kvp.Value.CurrentStatus == HandStatus.blackjack )
                    return true;
            }

            return false;
        }
        /*--------------------------------------------------------------------------------------------*/
        public override void    Refresh                         ()                                                      
        {
	        // A blackjack seat sees only the even money pair and label, and any other seat only
	        // the insurance pair. In both cases the buttons are enabled only while a seat is
	        // current.
	        if( IsEvenMoneyBet() )
	        {
		        m_InsuranceLabel.Visible 			= false;
		        m_EvenMoneyLabel.Visible 			= true;
		        m_Actions[ InputAction.InsuranceYes ].Enabled = false;
		        m_Actions[ InputAction.InsuranceNo ].Enabled = false;
		        m_Actions[ InputAction.EvenMoneyYes ].Enabled = m_CurrentSeat.Current != null;
		        m_Actions[ InputAction.EvenMoneyNo ].Enabled = m_CurrentSeat.Current != null;
		        m_Actions[ InputAction.InsuranceYes ].Visible = false;
		        m_Actions[ InputAction.InsuranceNo ].Visible = false;
		        m_Actions[ InputAction.EvenMoneyYes ].Visible = true;
		        m_Actions[ InputAction.EvenMoneyNo ].Visible = true;
	        }
	        else
	        {
		        m_InsuranceLabel.Visible 			= true;
		        m_EvenMoneyLabel.Visible 			= false;
		        m_Actions[ InputAction.InsuranceYes ].Enabled = m_CurrentSeat.Current != null;
		        m_Actions[ InputAction.InsuranceNo ].Enabled = m_CurrentSeat.Current != null;
		        m_Actions[ InputAction.EvenMoneyYes ].Enabled = false;
		        m_Actions[ InputAction.EvenMoneyNo ].Enabled = false;
				m_Actions[ InputAction.EvenMoneyYes ].Visible = false;
				m_Actions[ InputAction.EvenMoneyNo ].Visible = false;                
		        m_Actions[ InputAction.InsuranceYes ].Visible = true;
		        m_Actions[ InputAction.InsuranceNo ].Visible = true;
	        }
        }
        /*--------------------------------------------------------------------------------------------*/
        public override void    BeginPhase						( bool skipTransition )					        
        {
	        base.BeginPhase( skipTransition );
            
	        // Cleared on every begin, so a new pass never sends choices left over from an earlier
	        // one.
	        m_InsuranceTaken.Clear();

	        m_Table.ShowLabels(true);
	        
	        // A fresh enumerator restarts before the first seat; SelectNextSeat then makes the
	        // first seat current.
	        m_CurrentSeat = m_Table.Seats.GetEnumerator();
	        SelectNextSeat();

	        // With the insurance option turned off, every seat without blackjack is declined
	        // automatically; an even money seat stops this and waits for input.
	        DeclineUntilEvenMoney();
        }
        /*--------------------------------------------------------------------------------------------*/
        protected override void BeginPhaseTransition()									        
        {
	        // Completes the begin transition at once, with no animation step.
	        BeginPhaseFinish();
        }
        /*--------------------------------------------------------------------------------------------*/
        public override void    EndPhase						( bool skipTransition )					        
        {
            m_InsuranceLabel.Visible = false;
            m_EvenMoneyLabel.Visible = false;
            
	        base.EndPhase( skipTransition );
        }
        /*--------------------------------------------------------------------------------------------*/
        protected override void EndPhaseTransition()									        
        {
	        EndPhaseFinish();
        }
        /*--------------------------------------------------------------------------------------------*/
        public override float   ModifyGameBalance       ( float trueBalance )                       
        {
			// This is some trickery used to fake out the balance
			// We are modifying the balance so that any insurance bets they had placed are taken
			// into account immediately.
			float adjustment = 0.0f;
			
			// Counts only entries whose insured value is set and true; each such entry costs half
			// of its hand's wager. Example: wagers of 10 and 20, both insured, give 15, so a true
			// balance of 100 shows as 85.
			foreach( var take in m_InsuranceTaken )
			{
				if( take.insured.HasValue )
				{
					if( take.insured.Value )
					{
						BlackjackPlayerHand hand = m_Table.GetHand( take.position );
                        adjustment += 0.5f * hand.Wager;
					}
				}
			}
			
			return trueBalance - adjustment;
        }
        /*--------------------------------------------------------------------------------------------*/
        public override void UpdatePhase                                ( float currentTime )                   
        {
	        
        }
        /*--------------------------------------------------------------------------------------------*/
        bool	TakeInsurance			( bool taken )																	
        {
	        // The seat identifier doubles as the hand position passed to GetHand here and in
	        // ModifyGameBalance.
	        m_InsuranceTaken.Add( new ActionRequest_Insurance.Hand() { position = m_CurrentSeat.Current.Identifier, insured = taken } );
	        
	        if(taken)
		        m_Table.GetHand(m_CurrentSeat.Current.Identifier).ShowInsuranceLabel();

	        // Move onto the next seat

	        if(!SelectNextSeat())
	        {
		        // Past the last seat, every recorded choice, including automatic declines, goes
		        // out together in one request.
		        ActionRequest_Insurance request = new ActionRequest_Insurance();
		        request.choices = m_InsuranceTaken.ToArray();
		        Game.RequestAction(request);
		        
		        // The tracked label reflects the choice made for the final seat.
		        SDK.App.Core.TrackGameEvent( "Insurance", taken ? "Accept" : "Decline" );
		        
		        return true;
	        }

	        return false;
        }
        /*--------------------------------------------------------------------------------------------*/
        bool	TakeEvenMoney			( bool taken )																	
        {
	        // Follows the same flow as TakeInsurance, but records evenMoney and adds no hand
	        // label.
	        m_InsuranceTaken.Add( new ActionRequest_Insurance.Hand() { position = m_CurrentSeat.Current.Identifier, evenMoney = taken } );
	        
	        // Move onto the next seat
	        if(!SelectNextSeat())
	        {
		        ActionRequest_Insurance request = new ActionRequest_Insurance();
		        request.choices = m_InsuranceTaken.ToArray();
		        Game.RequestAction(request);

		        return true;
	        }

	        // After an even money seat, the following seats without blackjack are again declined
	        // automatically while the option is off.
	        DeclineUntilEvenMoney();

	        return false;
        }
        /*--------------------------------------------------------------------------------------------*/
        private void	DeclineUntilEvenMoney	()
        {
	        // TakeInsurance returns true only after the last seat, so the loop ends exactly when
	        // the request has been sent.
	        if(BlackjackGame.Instance.PlayerConfig.optionsInsurance)
		        return;

	        // Each pass declines the current seat and advances. Example with the option off and
	        // seats A, B, C where only B has blackjack: A is declined, the loop stops at B, and
	        // TakeEvenMoney later declines C and sends the request.
	        while(m_CurrentSeat.Current != null && !IsEvenMoneyBet() && !TakeInsurance(false)){ }
        }
        /*--------------------------------------------------------------------------------------------*/
        bool	SelectNextSeat			()																				
        {
	        // The result of MoveNext is not used. Past the last seat, Current yields null, and
	        // that null is the end test.
	        m_CurrentSeat.MoveNext();
	            
	        if(m_CurrentSeat.Current == null)
		        return false;

	        return true;
        }
        /*--------------------------------------------------------------------------------------------*/
    }
}
