/*
 * Keeps a blackjack hand's cards and value label in step with game state and lays them out on the
 * table. Synchronize rebuilds the card list when its count differs from the state, adding a
 * face-down placeholder for a dealer's unrevealed card. It then passes the state to the
 * BlackjackHandValue and calls Refresh. Refresh places each card through GetCardPlacement, which
 * uses GetHandAnchorAndCardOffset to shrink card spacing to the layout's maximum spread.
 * Inspection mode swaps in a second layout, centers the hand and scales the cards by camera
 * distance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Dorvitro.Games.SDK.Scene;
using Dorvitro.Games.SDK.UI;
using Dorvitro.Module.CardGame;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Module;

namespace Dorvitro.Games.Blackjack.Game
{
	//Represents a player or dealer hand of cards
	public class BlackjackHand
	{

		/// <summary>
		/// The label is anchored with the non-inspecting anchor, because m_isInspecting starts
		/// false.
		/// </summary>
		public BlackjackHand (bool isDealer, HandLayout layout, HandLayout inspectedLayout)
		{
			IsDealerHand = isDealer;
			m_Layout = layout;
			m_InspectedLayout = inspectedLayout;
			m_Value = BlackjackHandValue.Create (isDealer);
			
			m_Value.UpdateAnchor (layout.m_LabelHook, ElementAnchor);
			
		}

		/// <summary>
		/// Any unrecognised id, including null, falls to the default label and maps to playing.
		/// </summary>
		public static HandStatus GetCurrentStatus(string id){
			switch(id){
			default:
			case "playing":
				return HandStatus.playing;
			case "playable":
				return HandStatus.playable;
			case "stood":
				return HandStatus.stood;
			case "busted":
				return HandStatus.busted;
			case "blackjack":
				return HandStatus.blackjack;
			case "evenMoney":
				return HandStatus.evenMoney;
			case "surrendered":
				return HandStatus.surrendered;
			}
		}
		
		public HandStatus CurrentStatus{
			get{ 
				return m_Value.GetCurrentStatus();
			}
		}
		
		
		public int LowValue{ get { return m_Value.GetLowValue(); } }
		public int HighValue{ get { return m_Value.GetHighValue(); } }
		public bool IsFXPlaying { get; private set; }
		
		public bool IsAutoStood(){
			return m_Value.IsAutoStand();
		}
		
		public bool Selected{
			get{ 
				return m_Selected; 
			}
			set{
				if( value != m_Selected ){
					m_Selected = value;
					m_Value.Selected = value;
				}
			}
		}

		public List<CardInPlay> GetCardsInHand(){
			return m_Cards;
		}

    

		/// <summary>
		/// Face-down cards count here too, unlike in UpdateHandValue.
		/// </summary>
		public bool IsAceInHand(){
			foreach(var card in m_Cards){
			if(card.Type.Value == CardValue.Ace){
			return true;
			}
			}

			return false;		
		}

		public void SetAllCardsVisible(){
			for(int i = 0; i < m_Cards.Count; i++){
				m_Cards[i].IsVisible = true;
			}
		}

		/// <summary>
		/// Any visible change (card count, hole-card facing or selection) sets
		/// BlackjackTable.StateChanged before the final Refresh.
		/// </summary>
		public virtual void Synchronize(GameStatus gameStatus, BlackjackGameState.HandState state, HandLayout layout, bool isSelected){
			int numCardsInHandState = state.cards.Length;
			bool stateHasExtraCard = false;
			// A dealer state with one card means the hole card is still hidden, so two cards are
			// expected locally.
			if(IsDealerHand && numCardsInHandState == 1){
				numCardsInHandState++;
				stateHasExtraCard = true;
			}

			// A count mismatch discards every card and rebuilds the whole list from the state
			// rather than patching it.
			if(m_Cards.Count != numCardsInHandState){
				BlackjackTable.StateChanged = true;
				foreach(CardInPlay c in m_Cards){
					c.Cleanup ();
				}
				m_Cards.Clear ();

				// The placeholder "c2" stands in for the hidden card at index 0 or 1, depending on
				// DealerHoleCardFirst; ReplaceHoleCard later swaps its identity at the same index.
				if(BlackjackGame.DealerHoleCardFirst && IsDealerHand && stateHasExtraCard){
					m_Cards.Add(CardInPlay.Create(new Card("c2")));
				}

				foreach(var cardString in state.cards)
				{
					m_Cards.Add(CardInPlay.Create(new Card(cardString)));
				}

				if(!BlackjackGame.DealerHoleCardFirst && IsDealerHand && stateHasExtraCard){
					m_Cards.Add(CardInPlay.Create(new Card("c2")));
				}
			}


			// This runs even when counts matched, so a placeholder that was turned face up is
			// flipped back down.
			if(IsDealerHand && stateHasExtraCard)
			{
				int faceDownCardIndex = BlackjackGame.DealerHoleCardFirst ? 0 : 1;
				if(m_Cards[faceDownCardIndex].FaceUp){
					BlackjackTable.StateChanged = true;
					m_Cards[faceDownCardIndex].FaceUp = false;
				}
			}			


			m_Value.Synchronize (state);
			if(Selected != isSelected)
			{
				BlackjackTable.StateChanged = true;
				Selected = isSelected;
			}
			m_Layout = layout;
			Refresh();

		}

		public void AddCard(Card c){
			m_Cards.Add(CardInPlay.Create(c));
		}

		/// <summary>
		/// Only face-up cards count, so a hidden hole card adds nothing. Each face-up ace may add
		/// 10 while the running high total is under 12. For example, a low total of 11 with two
		/// aces gives high 21, and the second ace stays low.
		/// </summary>
		public void UpdateHandValue()
		{
			int low = 0;
			int numAceEleven = 0;
			foreach( var card in m_Cards )
			{
				if(card.FaceUp){
					low += Util.GetCardLowValue(card.Type);
					if(card.Type.Value == CardValue.Ace)
					{
						numAceEleven++;
					}
				}
			}
			
			int high = low;
			while(numAceEleven > 0 ){
				if(high < 12){
					high += 10;
		            numAceEleven--;
		        }else{
		            break;
		        }
			}
			m_Value.SetValue(low, high);
		}
		
		public void SetDealerWin()
		{
			m_Value.SetDealerWin();
		}
		
		public void SetHandAutoStood( bool value){
			m_Value.SetAutoStand( value );
		}

		public void SetHandStatus(string status, bool forceUpdate = false){
			m_Value.SetStatus(status, forceUpdate);
		}
		
		public void HideHandStandVisualFX(){
			m_Value.HideStand();
		}
		



		/// <summary>
		/// The index must match the one Synchronize used for the placeholder, and the hand must
		/// already hold that many cards.
		/// </summary>
		public virtual CardInPlay ReplaceHoleCard(string cardID){
			int faceDownCardIndex = BlackjackGame.DealerHoleCardFirst ? 0 : 1;
			m_Cards[faceDownCardIndex].Type = new Card(cardID);
			return m_Cards[faceDownCardIndex];

		}
		
		/// <summary>
		/// cardIDs is the whole hand, not just new cards. With 2 cards held and 4 IDs, only IDs 2
		/// and 3 are added, and only those two are returned.
		/// </summary>
		public virtual List<CardInPlay> AddCards(string[] cardIDs)
		{
			List<CardInPlay> cards = new List<CardInPlay>();
			
			int numCards = 0;
			if(m_Cards.Count > 0){
				numCards = m_Cards.Count;
			}
			
			
			
			if(cardIDs.Length > numCards){
				for(int i = numCards; i < cardIDs.Length; i++){
					CardInPlay newCard = CardInPlay.Create(new Card(cardIDs[i]));
					m_Cards.Add(newCard);
					cards.Add(newCard);
				}
			}
			
			
			Refresh();
			return cards;
		}
		
		public virtual void Cleanup()
		{
			foreach(var card in m_Cards){
				card.Cleanup();
			}
			m_Cards.Clear();
			m_Value.Cleanup();
		}
		
		/// <summary>
		/// Cards are placed in list order, so index 0 sits on the hand anchor.
		/// </summary>
		public virtual void Refresh()
		{
			for(int i = 0; i < m_Cards.Count; i++ )
			{
				m_Cards[i].ElementAnchor = ElementAnchor;
				m_Cards[i].WorldMat = GetCardPlacement(i, m_Cards.Count, m_Cards[i].FaceUp, m_Cards[i].Sideways);
                m_Cards[i].SetScale(ActiveLayout.m_CardHook.Scale.X);
			}

			Vector3 handAnchor, cardOffset;
			GetHandAnchorAndCardOffset (out handAnchor, out cardOffset);

			// The label keeps its layout offset from the card hook but moves with the hand anchor,
			// so it follows the inspection shift.
			Vector3 labelOffset = ActiveLayout.m_LabelHook.Translation - ActiveLayout.m_CardHook.Translation;
			Matrix labelMat = ActiveLayout.m_LabelHook;
			labelMat.Translation = handAnchor + labelOffset;

			m_Value.UpdateAnchor(labelMat, ElementAnchor);
		}
		
		public virtual void RefreshLabels(){
			m_Value.RefreshVisuals ();
		}


		/// <summary>
		/// With an offset of length 0.1, 5 cards and a max spread of 0.3, the spread is 0.5, so the
		/// offset scales by 0.6 to 0.06 and displayLength becomes 0.3.
		/// </summary>
		public void GetHandAnchorAndCardOffset(out Vector3 handAnchor, out Vector3 cardOffset){
			Vector3 unadjustedCardOffset = ActiveLayout.m_CardDesiredOffset;			

			
			float maxSpread = ActiveLayout.m_CardMaxSpread;

			Vector3 totalUnadjustedCardOffset = unadjustedCardOffset;
			totalUnadjustedCardOffset *= m_Cards.Count;



			float spreadLength = totalUnadjustedCardOffset.Length();
			cardOffset = unadjustedCardOffset;

			float displayLength = spreadLength;
			if(spreadLength > maxSpread)
			{
				float adjustmentScale = maxSpread / spreadLength;
				cardOffset = cardOffset * adjustmentScale;
				displayLength = maxSpread;
			}

			handAnchor = ActiveLayout.m_CardHook.Translation;

			//Adjust the hand spread for centered inspection view
			if(IsInspecting){				
				Vector3 inspectDist = ActiveLayout.m_LabelHook.Translation - ActiveLayout.m_CardHook.Translation;
				//Adjust the anchor left by half the displayed width
				handAnchor.X -= (displayLength - cardOffset.X + (inspectDist.X)) * 0.5f;
			}
		}


		public Matrix GetCardPlacement(int cardIndex, int cardsInHand, bool isFaceUp, bool isSideways)
		{
			Vector3 handAnchor, cardOffset;
			GetHandAnchorAndCardOffset (out handAnchor, out cardOffset);
			

			// Sideways cards get a fixed extra nudge in the hook's local X and Y.
			if(isSideways){
				cardOffset.X += 0.025f;
				cardOffset.Y -= 0.17f;
			}

			Matrix mat = ActiveLayout.m_CardHook;						

			Vector3 worldCardOffsetX = mat.Right * cardOffset.X;
			Vector3 worldCardOffsetY = mat.Up * cardOffset.Y;
			Vector3 worldCardOffsetZ = mat.Forward * cardOffset.Z;


			// Multiplying by the index puts card i i steps from the anchor along the hook's axes.
			Vector3 worldCardOffset = (worldCardOffsetX + worldCardOffsetY + worldCardOffsetZ) * cardIndex;
			Matrix cardBasis = mat;
			// Rotations are multiplied in before the hook basis, so they turn the card about its
			// own axes: a half turn about Z for face down, a quarter turn about Y for sideways.
			if (!isFaceUp)
				cardBasis = Matrix.CreateRotationZ (MathHelper.Pi) * cardBasis;
			if (isSideways)
				cardBasis = Matrix.CreateRotationY (-MathHelper.Pi / 2.0f) * cardBasis;
			
			Vector3 desiredWorldPos = handAnchor + worldCardOffset;
			cardBasis.Translation = desiredWorldPos;
			// The scale is multiplied in first, so it resizes the card without moving its
			// translation.
			if(IsInspecting){
				cardBasis = Matrix.CreateScale(BlackjackGame.Instance.Camera.GetDistanceBasedUIScale(1.0f)) * cardBasis;
			}
			return cardBasis;
		}

		
		/// <summary>
		/// Hit-tests every card; the hand counts as hit if any card is hit.
		/// </summary>
		public bool IsColliding(int x, int y)
		{
			foreach(CardInPlay card in m_Cards){
				if(card.Element.IsColliding(x,y)){
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Cards, label and placement all depend on this flag through ActiveLayout and
		/// ElementAnchor, so a change refreshes everything at once.
		/// </summary>
		public virtual bool IsInspecting{
			set{
				if(value != m_isInspecting){
					
					m_isInspecting = value;
					for(int i = 0; i < m_Cards.Count; i++)
					{
						m_Cards[i].IsInspecting = value;
					}
					m_Value.IsInspecting = value;
					Refresh();
				}
			}
			
			get{
				return m_isInspecting;
			}
		}
		
		
		
		/// <summary>
		/// Setting the layout re-places the cards at once; Synchronize instead assigns the field
		/// and refreshes at its end.
		/// </summary>
		public HandLayout Layout{
			get{
				return m_Layout;
			}
			set{
				m_Layout = value;
				Refresh();
			}
		}
		protected HandLayout ActiveLayout{
			get{
				if(IsInspecting){
					return m_InspectedLayout;
				}else{
					return m_Layout;
				}
			}
		}
		/// <summary>
		/// Dealer hands anchor to the top and player hands to the bottom; inspected hands are
		/// centered.
		/// </summary>
		protected ContentImporter.Anchor ElementAnchor{
			get{
				if(IsInspecting){
					return ContentImporter.Anchor.Center;
				}else{
					return IsDealerHand ? ContentImporter.Anchor.Top : ContentImporter.Anchor.Bottom;
				}
			}
		}
		

		protected List<CardInPlay> m_Cards = new List<CardInPlay>();
		
		bool m_Selected;
		
		//Represents the hands relationship to the table position
		
		HandLayout m_Layout;
		public readonly bool IsDealerHand;

		HandLayout m_InspectedLayout;
		bool m_isInspecting;
		
		protected BlackjackHandValue m_Value;
	}

}
