/*
 * Shows the settings panel over the table and edits the shared PlayerConfig. The constructor
 * builds a version label, hides the panel's elements and binds five toggle buttons to their slider
 * graphics. BeginPhase shows the panel and hides the table labels, and Refresh moves each slider
 * to match the current config. Each toggle flips one config flag, notifies listeners through
 * OnPlayerConfigChanged, marks the panel as changed and tracks the new value. Closing defers to
 * ClosePanelInstant, which saves the config only when something changed and then returns to the
 * previous phase through OnPlayerConfigSaved, or reloads the game when there is none.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.FX;
using Dorvitro.Games.SDK.UI;

namespace Dorvitro.Games.Blackjack.Phase
{
    internal class GamePhase_Options : BlackjackPhase<GamePhase_Options.InputAction>
    {
        // Enums
        internal enum InputAction
        {
	        /// <summary>
	        /// Close closes the panel; Rules and PayTable open pages in a web view; the Frame
	        /// values toggle settings.
	        /// </summary>
	        Close,

            optionsRules,
            optionsPayTable,
            
            optionsOfferInsuranceFrame,
            optionsLeftHandedFrame,
            optionsAudioFrame,
            optionsAnimationFrame,
            optionsSaftyNetFrame,
            
            /// <summary>
            /// optionsBackground has no case in PerformAction and is disabled in the constructor.
            /// </summary>
            optionsBackground
        }
        
        // Members
        private bool m_PlayerConfigChanged = default( bool );
        /// <summary>
        /// While true, Refresh hides the close, page and toggle buttons. BeginPhaseTransition
        /// resets it to false.
        /// </summary>
        private bool m_IsSubwindowOpen = default( bool );
        private UILabel m_VersionLabel = default( UILabel );
        
        /*--------------------------------------------------------------------------------------------*/
        public override void Refresh()
        {
	        // The sliders are not hidden here; SetCurrentOptions only re-syncs their positions
	        // with the config.
	        m_Actions[ InputAction.Close ].Visible                = !m_IsSubwindowOpen;
	        
	        // Options
	        m_Actions[ InputAction.optionsRules ].Visible         = !m_IsSubwindowOpen;
	        m_Actions[ InputAction.optionsPayTable ].Visible      = !m_IsSubwindowOpen;
	        
	        m_Actions[ InputAction.optionsOfferInsuranceFrame ].Visible    = !m_IsSubwindowOpen;
	        m_Actions[ InputAction.optionsLeftHandedFrame ].Visible        = !m_IsSubwindowOpen;
	        m_Actions[ InputAction.optionsAudioFrame ].Visible             = !m_IsSubwindowOpen;
	        m_Actions[ InputAction.optionsAnimationFrame ].Visible         = !m_IsSubwindowOpen;
	        m_Actions[ InputAction.optionsSaftyNetFrame ].Visible          = !m_IsSubwindowOpen;
	        SetCurrentOptions();
        }
        /*--------------------------------------------------------------------------------------------*/
        protected override void PerformAction( InputAction action, UIButton button, bool pressed )
        {
            if( !pressed )
                return;
	        switch(action)
	        {
		        case InputAction.Close:
			        ClosePanel();
			        break;
		        case InputAction.optionsPayTable:
			        // The page address comes from the game instance; this phase stays active while
			        // the web view is open.
			        BlackjackGame.Instance.LaunchWebView( BlackjackGame.Instance.PayTablePage );
			        SDK.App.Core.TrackGameEvent("Settings", "Pay_Table");
			        break;
		        case InputAction.optionsRules:
			        BlackjackGame.Instance.LaunchWebView( BlackjackGame.Instance.RulesPage );
			        SDK.App.Core.TrackGameEvent("Settings", "Rules");
			        break;
		        case InputAction.optionsAnimationFrame:
			        OnOptionsAnimation		( button );
			        break;
		        case InputAction.optionsAudioFrame:
			        OnOptionsAudio			( button );
			        break;
		        case InputAction.optionsOfferInsuranceFrame:
			        OnOptionsInsurance		( button );
			        break;
		        case InputAction.optionsLeftHandedFrame:
			        OnOptionsLeftHanded		( button );
			        break;
		        case InputAction.optionsSaftyNetFrame:
			        OnOptionsSaftyNet		( button );
			        break;
	        }
        }
        /*--------------------------------------------------------------------------------------------*/
	    public GamePhase_Options( BlackjackTable table ) : base( table )
	    {
		    // GameVersion is divided by 100 and formatted with two decimals in the current
		    // culture, so a value of 105 reads "Version 1.05". The label starts hidden until
		    // ShowOptions.
		    m_VersionLabel = UILabel.Create("versionLabelAnchor", 12, TextAlignment.Right);
		    m_VersionLabel.Label = "Version " + (SDK.App.Core.Instance.GameVersion/100.0f).ToString("n2");
		    m_VersionLabel.Visible = false;
		    m_VersionLabel.Color = new Color(1.0f, 1.0f, 1.0f, 0.7f);
		    SDK.App.Core.Instance.UI.AddElement(m_VersionLabel);
		    
		    // Every panel element starts hidden and is only shown by BeginPhase.
		    HideOptions();
		    
            // The same click offset is passed to all five sliders.
            Vector2 animationClickOffset = new Vector2( 47.0f, 0.0f );
            UIButton animationButton = m_Actions[ InputAction.optionsAnimationFrame ];
            UIElement animationSlider = SDK.App.Core.Instance.UI.FindElement("ui_optionsAnimationSlider");
            animationButton.SetSlider (animationSlider, animationClickOffset);

            // Each toggle gets the same green tint for its active state.
            animationButton.m_ColorOnActive = new Color( 0.5f, 1.0f, 0.5f, 1.0f );
            
            UIButton audioButton = m_Actions[ InputAction.optionsAudioFrame ];
            UIElement audioSlider = SDK.App.Core.Instance.UI.FindElement("ui_optionsAudioSlider");
            audioButton.SetSlider( audioSlider, animationClickOffset);
            audioButton.m_ColorOnActive = new Color( 0.5f, 1.0f, 0.5f, 1.0f );

            UIButton offerInsuranceButton = m_Actions[ InputAction.optionsOfferInsuranceFrame ];
            UIElement insuranceSlider = SDK.App.Core.Instance.UI.FindElement("ui_optionsOfferInsuranceSlider");
            offerInsuranceButton.SetSlider( insuranceSlider, animationClickOffset);
            offerInsuranceButton.m_ColorOnActive = new Color( 0.5f, 1.0f, 0.5f, 1.0f );

            UIButton leftHandedButton = m_Actions[ InputAction.optionsLeftHandedFrame ];
            UIElement leftHandedSlider = SDK.App.Core.Instance.UI.FindElement("ui_optionsLeftHandedSlider");
            leftHandedButton.SetSlider( leftHandedSlider,animationClickOffset);
            leftHandedButton.m_ColorOnActive = new Color( 0.5f, 1.0f, 0.5f, 1.0f );

            UIButton saftyNetButton = m_Actions[ InputAction.optionsSaftyNetFrame ];
            UIElement saftyNetSlider = SDK.App.Core.Instance.UI.FindElement( ContentLookup.ui_optionsSaftyNetSlider );
            saftyNetButton.SetSlider( saftyNetSlider, animationClickOffset );
            saftyNetButton.m_ColorOnActive = new Color( 0.5f, 1.0f, 0.5f, 1.0f );
            
            m_Actions[ InputAction.optionsBackground ].Enabled = false;
	    }
        /*--------------------------------------------------------------------------------------------*/
        public override void BeginPhase						( bool skipTransition )					        
        {
	        // Tracked before the base begin, once for each time the panel opens.
	        SDK.App.Core.TrackGameEvent(null, "Settings");
	        base.BeginPhase( skipTransition );
	        
	        // Table labels are hidden while the panel covers the table; phases such as PlayRound
	        // and Insurance turn them back on when they begin.
	        m_Table.ShowLabels(false);
	        ShowOptions();
        }
        /*--------------------------------------------------------------------------------------------*/
        protected override void BeginPhaseTransition()                                                 
        {
	        // Both flags reset on every open, so a change from an earlier visit cannot force a
	        // save.
	        m_PlayerConfigChanged = false;
	        m_IsSubwindowOpen = false;
	        
            base.BeginPhaseTransition();
        }
        /*--------------------------------------------------------------------------------------------*/
        private void		SetCurrentOptions			()		                                        
        {
	        BlackjackPlayerConfig config = BlackjackGame.Instance.PlayerConfig;
	        // Puts each slider in the on or off position from the stored config, so the panel
	        // matches settings that were changed elsewhere, such as the lightning bolt in
	        // PlayRound.
	        m_Actions[ InputAction.optionsAnimationFrame].SetSlideOn( config.optionsAnimations );
	        m_Actions[ InputAction.optionsAudioFrame ].SetSlideOn( config.optionsAudio);
	        m_Actions[ InputAction.optionsOfferInsuranceFrame ].SetSlideOn( config.optionsInsurance );
	        m_Actions[ InputAction.optionsLeftHandedFrame ].SetSlideOn( config.optionsLeftHanded );
	        m_Actions[ InputAction.optionsSaftyNetFrame ].SetSlideOn( config.optionsSafetyNet );
        }
        /*--------------------------------------------------------------------------------------------*/
        private void TrackGameEvent(string label, bool value) 
        {
	        // Maps the flag to "On" or "Off" under the Settings category, always using the value
	        // after the toggle.
	        SDK.App.Core.TrackGameEvent("Settings", label, value ? "On" : "Off");
        }
        /*--------------------------------------------------------------------------------------------*/
        private void		OnOptionsAnimation			( UIButton obj )	                                
        {
	        BlackjackGame game = BlackjackGame.Instance;
	        // Every toggle handler follows the same order: flip the flag, notify listeners with
	        // the new value, mark the config as changed, then track the event.
	        game.PlayerConfig.optionsAnimations = !game.PlayerConfig.optionsAnimations;
	        BlackjackGame.Instance.OnPlayerConfigChanged?.Invoke();
	        m_PlayerConfigChanged = true;
	        TrackGameEvent("Animation", game.PlayerConfig.optionsAnimations);
        }
        /*--------------------------------------------------------------------------------------------*/
        private void		OnOptionsAudio				( UIButton obj )	                                
        {
	        BlackjackGame game = BlackjackGame.Instance;
	        game.PlayerConfig.optionsAudio = !game.PlayerConfig.optionsAudio;
	        BlackjackGame.Instance.OnPlayerConfigChanged?.Invoke();
	        m_PlayerConfigChanged = true;
	        TrackGameEvent("Audio", game.PlayerConfig.optionsAudio);
        }
        /*--------------------------------------------------------------------------------------------*/
        private void		OnOptionsInsurance			( UIButton obj )	                                
        {
			BlackjackGame game = BlackjackGame.Instance;
	        // Changing this flag decides whether the insurance phase asks the player or declines
	        // seats on the player's behalf.
	        game.PlayerConfig.optionsInsurance = !game.PlayerConfig.optionsInsurance;
	        BlackjackGame.Instance.OnPlayerConfigChanged?.Invoke();
	        m_PlayerConfigChanged = true;
	        TrackGameEvent("Insurance", game.PlayerConfig.optionsInsurance);
        }
        /*--------------------------------------------------------------------------------------------*/
        private void		OnOptionsLeftHanded			( UIButton obj )	                                
        {
	        BlackjackGame game = BlackjackGame.Instance;
	        game.PlayerConfig.optionsLeftHanded = !game.PlayerConfig.optionsLeftHanded;
	        BlackjackGame.Instance.OnPlayerConfigChanged?.Invoke();
	        m_PlayerConfigChanged = true;
	        TrackGameEvent("LeftHanded", game.PlayerConfig.optionsLeftHanded);
        }
        /*--------------------------------------------------------------------------------------------*/
        private void		OnOptionsSaftyNet			( UIButton obj )                                    
        {
	        BlackjackGame game = BlackjackGame.Instance;
	        game.PlayerConfig.optionsSafetyNet = !game.PlayerConfig.optionsSafetyNet;
	        BlackjackGame.Instance.OnPlayerConfigChanged?.Invoke();
	        m_PlayerConfigChanged = true;
	        TrackGameEvent("SafetyNet", game.PlayerConfig.optionsSafetyNet);
        }
        /*--------------------------------------------------------------------------------------------*/
        private void		OnPlayerConfigSaved			( bool success )                                    
        {
	        // Runs after a save completes, or directly when nothing changed. The flag is cleared
	        // before leaving the phase.
	        m_PlayerConfigChanged = false;
	        // Returns to the phase that opened the panel; without one, the game is reloaded from
	        // the None phase.
	        if( Game.PreviousPhase.HasValue )   
		        Game.AdvanceGame( Game.PreviousPhase.Value );   
	        else                             
		        Game.ReloadGame( BlackjackGame.Phase.None );    
        }
        /*--------------------------------------------------------------------------------------------*/
        public override void EndPhase						( bool skipTransition )					        
        {
	        // The base end runs before the elements are hidden, the reverse of the order in
	        // BeginPhase.
	        base.EndPhase( skipTransition );
	        
	        HideOptions();
        }
        /*--------------------------------------------------------------------------------------------*/
        private void HideOptions()
        {
	        // HideOptions and ShowOptions list the same elements and must stay in step when an
	        // option is added.
	        m_VersionLabel.Visible 								= false;

			UIElement.SetElementVisible("ui_optionsTextAnimation", false);
			UIElement.SetElementVisible("ui_optionsTextAudio", false);
			UIElement.SetElementVisible("ui_optionsTextOfferInsurance", false);
			UIElement.SetElementVisible("ui_optionsTextLeftHanded", false);
	        
	        UIElement.SetElementVisible("ui_optionsOfferInsuranceSlider", false);
	        UIElement.SetElementVisible("ui_optionsLeftHandedSlider",false);
	        UIElement.SetElementVisible("ui_optionsAudioSlider",false);
	        UIElement.SetElementVisible("ui_optionsAnimationSlider",false);
	        UIElement.SetElementVisible(ContentLookup.ui_optionsSaftyNetSlider,false);
	        UIElement.SetElementVisible( "ui_optionsTextSaftyNet", false );
        }
        /*--------------------------------------------------------------------------------------------*/
        private void ShowOptions()
        {
	        m_VersionLabel.Visible 			= true;

			UIElement.SetElementVisible("ui_optionsTextAnimation", true);
			UIElement.SetElementVisible("ui_optionsTextAudio", true);
			UIElement.SetElementVisible("ui_optionsTextOfferInsurance", true);
			UIElement.SetElementVisible("ui_optionsTextLeftHanded", true);
	        
	        UIElement.SetElementVisible("ui_optionsOfferInsuranceSlider", true);
	        UIElement.SetElementVisible("ui_optionsLeftHandedSlider",true);
	        UIElement.SetElementVisible("ui_optionsAudioSlider",true);
	        UIElement.SetElementVisible("ui_optionsAnimationSlider",true);
	        UIElement.SetElementVisible(ContentLookup.ui_optionsSaftyNetSlider,true);
	        UIElement.SetElementVisible( "ui_optionsTextSaftyNet", true );
        }
        /*--------------------------------------------------------------------------------------------*/
        protected void		OnCursorPress				( int cursorX , int cursorY)				        
        {
            // A cursor press handled here closes the panel the same way the Close button does.
            ClosePanel();
        }
        /*--------------------------------------------------------------------------------------------*/
        private void		ClosePanel					()	                                            
        {
	        // ClosePanelInstant is reached through the FX system's callback with a zero wait,
	        // instead of being called inline.
	        Core.Instance.FX.PlayAnimationWait( 0.0f, 0, ClosePanelInstant );   
        }
        /*--------------------------------------------------------------------------------------------*/
        private void		ClosePanelInstant			( AnimationInstance anim )                          
        {
	        // The save is asynchronous, and OnPlayerConfigSaved is its completion callback, so the
	        // phase changes only after the save reports back.
	        if( m_PlayerConfigChanged )
		        BlackjackGame.Instance.SavePlayerConfig(OnPlayerConfigSaved);
	        else
		        OnPlayerConfigSaved(true);
	        
	        // The close event is tracked right after the save starts, without waiting for it to
	        // finish.
	        SDK.App.Core.TrackGameEvent("Settings", "Close");
        }
        /*--------------------------------------------------------------------------------------------*/
    }
}
