/*
 * Draws one frame of the battle screen with Unity's immediate-mode GUI and handles its clicks. It
 * picks card sizes and spacing from the screen width, draws the background, leader panels, both
 * HUDs, both hands and any full-size card overlays, then offers the Skull and Heart conversion
 * buttons. Draw order sets stacking: anything drawn later in the call appears on top of earlier
 * drawings. The method reads and writes shared game fields such as the selection indices, the
 * supremacy display flags and the pulsing supremacyColorEffect value.
 */
using UnityEngine;

public partial class GameArena : MonoBehaviour
{
	/// <summary>
	/// alphaScore is a fade level on a 0–255 scale. Every tinted colour in the method divides it by
	/// 255, so the whole screen except the supremacy overlays fades together.
	/// </summary>
	public virtual void afficheEcranBataille(object alphaScore)
		{
		// The parameter is boxed, so Convert.ToSingle accepts any numeric type; for example, 127.5
		// gives a GUI alpha of 0.5.
		float alpha = System.Convert.ToSingle(alphaScore);
		GUI.color = new Color(1,1,1, (alpha/255));
		
		// Pressing q while this screen is drawn quits the application.
		if (Event.current.Equals(Event.KeyboardEvent("q"))) { Application.Quit();}

				// The two spacings are not initialised here; every width branch below assigns
				// both, which satisfies C# definite assignment.
				int playerCardSpacing;
				int enemyCardSpacing;
				int cardSize=3;
				int cardBGW=300;
				// Card height is read from the texture at index 1 of the chosen image set, so all
				// cards in that set are assumed to share its height.
				int cardBGH=imageDeck_300[1].height;
				
				// Width breakpoints choose card size 2 (200 px sets) or 3 (300 px sets). For
				// example, at 1366 px wide the second branch applies: size 2, 200 px cards, and
				// player spacing 220 if gameSwitchActive > 0, else 180.
				if( Screen.width < 1280)
					{
					if(gameSwitchActive>0) {playerCardSpacing=120;} else {playerCardSpacing=160;} 
					enemyCardSpacing=140; cardSize=2; cardBGW=200; cardBGH=imageDeck_200[1].height;
					}
				else if( Screen.width < 1440)
					{
					cardSize=2; cardBGW=200; cardBGH=imageDeck_200[1].height; if(gameSwitchActive>0) {playerCardSpacing=220;} else {playerCardSpacing=180;} enemyCardSpacing=180; 
					}
				else if( Screen.width < 1600 )
					{ if(gameSwitchActive>0)
						{cardSize=3; cardBGW=300; cardBGH=imageDeck_300[1].height; playerCardSpacing=210; enemyCardSpacing=210;
						}	else	{cardSize=2; cardBGW=200; cardBGH=imageDeck_200[1].height; playerCardSpacing=180; enemyCardSpacing=180;	}
					}
				else if( Screen.width < 1920 )
					{ if(gameSwitchActive>0)
						{cardSize=3; cardBGW=300; cardBGH=imageDeck_300[1].height; playerCardSpacing=260; enemyCardSpacing=240;	}
						 else {cardSize=3; cardBGW=300; cardBGH=imageDeck_300[1].height; playerCardSpacing=220; enemyCardSpacing=220;}
					}		
				else	{ if(gameSwitchActive>0) 
							{cardSize=3; cardBGW=300; cardBGH=imageDeck_300[1].height; playerCardSpacing=320; enemyCardSpacing=220;} 
							else {cardSize=3; cardBGW=300; cardBGH=imageDeck_300[1].height; playerCardSpacing=280; enemyCardSpacing=220;}
					}
	
		
		// The background is drawn first at its native texture size from the top-left corner, so
		// everything after it stacks on top.
		GUI.DrawTexture(new Rect(0, 0, ecranGame.width, ecranGame.height), ecranGame);
		
		// The player panel sits at the bottom-left and the enemy panel at the top-right; leader
		// values other than 1 or 2 draw no panel.
		if(playerLeader == 1) {	GUI.DrawTexture(new Rect(0, Screen.height-elementInterfaceJoueur1.height, elementInterfaceJoueur1.width, elementInterfaceJoueur1.height), elementInterfaceJoueur1);	}
		else if(playerLeader == 2) {GUI.DrawTexture(new Rect(0, Screen.height-elementInterfaceJoueur2.height, elementInterfaceJoueur2.width, elementInterfaceJoueur2.height), elementInterfaceJoueur2);} 

		if(enemyLeader == 1)GUI.DrawTexture(new Rect(Screen.width-elementInterfaceEnnemi1.width,0, elementInterfaceEnnemi1.width, elementInterfaceEnnemi1.height), elementInterfaceEnnemi1);
		else if(enemyLeader == 2)GUI.DrawTexture(new Rect(Screen.width-elementInterfaceEnnemi2.width,0, elementInterfaceEnnemi2.width, elementInterfaceEnnemi2.height), elementInterfaceEnnemi2);
		
		// The player HUD anchor is derived from panel 1's height even when leader 2's panel is
		// shown.
		int hudX=260;
		int hudY=Screen.height- elementInterfaceJoueur1.height+130;
		
		// Deck sizes are recounted from the current deck arrays on every call, so the shown counts
		// follow any change made elsewhere.
		playerDeckSize=compteDeck(playerDeckCurrent, playerDeckCurrent.Length);
		enemyDeckSize=compteDeck(enemyDeckCurrent, enemyDeckCurrent.Length);
		
		// HUD value
		GUI.color = new Color(0,0,0, (alpha /255));
		// Shadow pass: each value is drawn in black 2 px right and down before the coloured pass
		// repeats it at the anchor, giving a drop shadow.
		GUI.Label(new Rect(hudX+2, hudY+30+2, 80,60), displayValeurNulle(playerSwords), styleTexteMoyen);
		GUI.Label(new Rect(hudX+2, hudY+110+2, 40,40), displayValeurNulle(playerShields), styleTexteMoyen);
		
				// Above 5 Hearts the shadow takes the pulsing alpha instead of the fade alpha, so
				// the value blinks.
				if( playerHearts > 5) 
				{GUI.color = new Color(0,0,0, (supremacyColorEffect/255f));} else {GUI.color = new Color(0,0,0, (alpha /255));}
					
				GUI.Label(new Rect(hudX+2, hudY+179+2, 40,40), displayValeurNulle(playerHearts), styleTexteMoyen);
				
				if( playerSkulls > 5 ) 
				{GUI.color = new Color(0,0,0, (supremacyColorEffect/255f));} else {GUI.color = new Color(0,0,0, (alpha /255));}
				
				GUI.Label(new Rect(hudX+2, hudY+242+2, 40,40), displayValeurNulle(playerSkulls), styleTexteMoyen);
		
		// Life and crystals are turned into text by concatenation instead of through
		// displayValeurNulle.
		GUI.Label(new Rect(hudX-150+2, hudY-130+24+2, 40,40), ""+playerLife, styleTexteMoyen);
		GUI.Label(new Rect(hudX-150+2, hudY-130+125+2, 40,40), ""+playerCrystals, styleTexteMoyen);
		GUI.color = new Color(1,1,1, (alpha /255));
		
		GUI.Label(new Rect(hudX, hudY+30, 80,60), displayValeurNulle(playerSwords), styleTexteMoyen);
		GUI.Label(new Rect(hudX, hudY+110, 40,40), displayValeurNulle(playerShields), styleTexteMoyen);
		
				if(playerHearts > 5) 
				{GUI.color = new Color(1,0.9f,0.8f, (supremacyColorEffect/255f));} else {GUI.color = new Color(1,1,1, (alpha /255));}
				
				GUI.Label(new Rect(hudX, hudY+179, 40,40), displayValeurNulle(playerHearts), styleTexteMoyen);
				
				if(playerSkulls > 5 ) 
				{GUI.color = new Color(1,0.9f,0.8f, (supremacyColorEffect/255f));} else {GUI.color = new Color(1,1,1, (alpha /255));}
				
				GUI.Label(new Rect(hudX, hudY+242, 40,40), displayValeurNulle(playerSkulls), styleTexteMoyen);
		
		// Light blue tint for life, crystals and deck count; it stays in effect until the pulse
		// tint further down.
		GUI.color = new Color(0.85f,0.95f,1, (alpha /255));
		GUI.Label(new Rect(hudX-150, hudY-130+24, 40,40), ""+playerLife, styleTexteMoyen);
		GUI.Label(new Rect(hudX-150, hudY-130+125, 40,40), ""+playerCrystals, styleTexteMoyen);
		
		GUI.Label(new Rect(hudX, hudY-130+24, 40,40), displayValeurNulle(""+playerDeckSize), styleTexteMoyen);
		
		
		
		
		// The pulse advances only while there is a supremacy card or more than 5 Hearts or Skulls;
		// otherwise it freezes at its current value.
		if(playerSupremacyCard > 0 || playerHearts > 5 || playerSkulls > 5) {
        if ( supremacyColorEffectMode > 0 )
            { 
			// Fading down at 70 per second, from 255 to below 80 takes about 2.5 s. Rising at 80
			// per second back above 255 takes about 2.2 s. The value is not clamped, so it can
			// overshoot slightly past either bound.
			supremacyColorEffect= ( supremacyColorEffect - Time.deltaTime * 70);
			if ( supremacyColorEffect < 80 )
            {supremacyColorEffectMode=0; }
            }
        else
            {
			supremacyColorEffect= ( supremacyColorEffect + Time.deltaTime * 80);
            if ( supremacyColorEffect > 255 ) 
            {supremacyColorEffectMode=1;} // effet de brillance visible
            }
				}
			
			
		if(playerSupremacyCard > 0) // PLAYER SUPREMACY
			{
			GUI.color = new Color(1,0.96f,0.92f, (supremacyColorEffect /255f));
			// Opening one side's supremacy view clears the other's flag, so only one overlay is
			// shown at a time, and the card id is passed to PrepareChargementLR.
			if (GUI.Button(new Rect(180, hudY-35, 150, 40), "Supremacy", styleTexteBoutonMoyen))
				{enemyDisplaySupremacy=0; playerDisplaySupremacy=1; PrepareChargementLR(playerSupremacyCard);} GUI.color = new Color(1,1,1, (alpha /255));
			}
		
		// Enemy HUD anchor: offset from the right edge by the width of enemy panel 1, and 3 px
		// above the top.
		hudX=Screen.width-elementInterfaceEnnemi1.width+102;
		hudY=-3;
		
		GUI.color = new Color(0,0,0, (alpha /255));
		GUI.Label(new Rect(hudX+2, hudY+30+2, 80,60), displayValeurNulle(enemySwords), styleTexteMoyen);
		GUI.Label(new Rect(hudX+2, hudY+110+2, 40,40), displayValeurNulle(enemyShields), styleTexteMoyen);
		GUI.Label(new Rect(hudX+2, hudY+179+2, 40,40), displayValeurNulle(enemyHearts), styleTexteMoyen);	
		GUI.Label(new Rect(hudX+2, hudY+242+2, 40,40), displayValeurNulle(enemySkulls), styleTexteMoyen);
		
		// Enemy crystals and life sit 108 px to the right of the other values and below them;
		// their shadows use offset 106 for life.
		GUI.Label(new Rect(hudX+108+2, hudY+252+2, 40,40), ""+enemyCrystals, styleTexteMoyen);
		GUI.Label(new Rect(hudX+106+2, hudY+353+2, 40,40), ""+enemyLife, styleTexteMoyen);
		
		GUI.color = new Color(1,1,1, (alpha /255));
		GUI.Label(new Rect(hudX, hudY+30, 80,60), displayValeurNulle(enemySwords), styleTexteMoyen);
		GUI.Label(new Rect(hudX, hudY+110, 40,40), displayValeurNulle(enemyShields), styleTexteMoyen);
		GUI.Label(new Rect(hudX, hudY+179, 40,40), displayValeurNulle(enemyHearts), styleTexteMoyen);		
		GUI.Label(new Rect(hudX, hudY+242, 40,40), displayValeurNulle(enemySkulls), styleTexteMoyen);

		
		GUI.color = new Color(1,0.95f,0.85f, (alpha /255));
		GUI.Label(new Rect(hudX+108, hudY+252, 40,40), ""+enemyCrystals, styleTexteMoyen);
		GUI.Label(new Rect(hudX+108, hudY+353, 40,40), ""+enemyLife, styleTexteMoyen) ;
		
		GUI.Label(new Rect(hudX, hudY+320, 40,40),  displayValeurNulle(""+enemyDeckSize), styleTexteMoyen);
		// The enemy button keeps the warm tint set for crystals and life instead of the pulse, and
		// the colour is reset only after it.
		if(enemySupremacyCard > 0) // ENEMY SUPREMACY
			{if (GUI.Button(new Rect(hudX, hudY+393, 150, 40), "Supremacy", styleTexteBoutonMoyen))
				{playerDisplaySupremacy=0; enemyDisplaySupremacy=1; PrepareChargementLR(enemySupremacyCard);	}
			}
		GUI.color = new Color(1,1,1, (alpha /255));
		
		// Selection state is rebuilt from scratch each frame; 0 means nothing is hovered.
		Vector3 mousePos = Input.mousePosition;
		playerCardSelection=0;
		playerSelectionOver=0;
	
		int i;
		
		// First pass draws the hand from right to left. Card x is Screen.width - 20 - cardBGW -
		// i*spacing; for example, at 1920 px wide with gameSwitchActive 0, card 0 is at x 1600 and
		// card 1 at x 1320.
		for (i= 0; i < playerHand.Length; i++)
			{
			// A slot value of 0 is an empty slot and draws nothing.
			if(playerHand[i] > 0) 				
				{
				if( playerHandRevealed[i] > 0)
				
					{
					if (playerHandSelection[i] > 0) { GUI.color = new Color(1,0.9f,0.8f, (alpha /255));	} else {GUI.color = new Color(1,1,1, (alpha /255));}
					// When the hand value plus 30 equals the elite card id, the elite card image
					// is drawn in place of the base card.
					if(playerHand[i]+30 == playerEliteCard) 
                    {afficheCarte( cardSize , (playerEliteCard), (Screen.width-20-cardBGW-(i*playerCardSpacing)), (Screen.height- 20- cardBGH));}
					else	{afficheCarte( cardSize , (playerHand[i]),(Screen.width-20-cardBGW-(i*playerCardSpacing)), (Screen.height- 20- cardBGH));}
					
					// Replacement captions appear only while discardStep is below 1.
					if(playerHandSelection[i] > 0 && discardStep < 1)
						{
						GUI.color = new Color(1,0.9f,0.8f, (alpha /255));
						
						if(playerHandTypeSelection[i]==1) 
							{ 
							// This dark strip uses a fixed 0.7 alpha, so it does not follow the
							// fade.
							GUI.color = new Color(0,0,0,0.7f);
							GUI.DrawTexture(new Rect(Screen.width-23-cardBGW-(i*playerCardSpacing)+14, Screen.height-108, cardBGW-14, 46), fondNoir);
							if(gameFrenchActive>0)	
								{GUI.Label(new Rect(Screen.width-23-cardBGW-(i*playerCardSpacing)+12, Screen.height-110+2, (cardBGW-10),50), "Tirage d'une\ncarte normale", styleTextePetitCentre);}
							else	
								{GUI.Label(new Rect(Screen.width-23-cardBGW-(i*playerCardSpacing)+12, Screen.height-110+2, (cardBGW-10),50), "Will be replaced\nby a normal card", styleTextePetitCentre);}
								
							GUI.color = new Color(1,1,1, (alpha /255));
							if(gameFrenchActive>0)
								{GUI.Label(new Rect(Screen.width-23-cardBGW-(i*playerCardSpacing)+10, Screen.height-110, (cardBGW-10),50), "Tirage d'une\ncarte normale", styleTextePetitCentre);}
							else	
								{GUI.Label(new Rect(Screen.width-23-cardBGW-(i*playerCardSpacing)+10, Screen.height-110, (cardBGW-10),50), "Will be replaced\nby a normal card", styleTextePetitCentre);}
							}
						else if(playerHandTypeSelectionSpecial[i]>0) 
							{ 
							GUI.color = new Color(1,0.9f,0.8f, (alpha /255));
							GUI.DrawTexture(new Rect(Screen.width-23-cardBGW-(i*playerCardSpacing)+14, Screen.height-108, cardBGW-14, 46), fondNoir);
							
							GUI.color = new Color(0,0,0, (alpha /255));
							if(gameFrenchActive>0)	
								{GUI.Label(new Rect(Screen.width-23-cardBGW-(i*playerCardSpacing)+12, Screen.height-110+2, (cardBGW-10),50), "Tirage d'une\ncarte de pouvoir", styleTextePetitCentre);}
							else	
								{GUI.Label(new Rect(Screen.width-23-cardBGW-(i*playerCardSpacing)+12, Screen.height-110+2, (cardBGW-10),50), "Will be replaced\nby a special card", styleTextePetitCentre);}
							
							GUI.color = new Color(1,0.6f,0.4f, (alpha /255));
							if(gameFrenchActive>0)	
								{GUI.Label(new Rect(Screen.width-23-cardBGW-(i*playerCardSpacing)+10, Screen.height-110, (cardBGW-10),50), "Tirage d'une\ncarte de pouvoir", styleTextePetitCentre);}
							else	
								{GUI.Label(new Rect(Screen.width-23-cardBGW-(i*playerCardSpacing)+10, Screen.height-110, (cardBGW-10),50), "Will be replaced\nby a special card", styleTextePetitCentre);}
							}
						}
					GUI.color = new Color(1,1,1, (alpha /255));
					}
				else
					{afficheCarte( cardSize , (50+playerLeader), (Screen.width-20-cardBGW-(i*playerCardSpacing)), (Screen.height- 20- cardBGH));}
				}
			}
						
		// Hover is tested in a second pass so the darkened backdrop and the enlarged card cover
		// every hand card already drawn.
		for (i= 0; i < playerHand.Length; i++)
			{
			if(playerHand[i] > 0 && playerHandRevealed[i] > 0)
				{
				
				// Input.mousePosition measures y from the bottom while GUI measures from the top,
				// hence Screen.height - mousePos.y. Only the card's top edge bounds y, and with
				// overlapping cards the highest matching index wins.
				if(mousePos.x>Screen.width-20-cardBGW-(i*playerCardSpacing) && mousePos.x<=cardBGW+(Screen.width-20-cardBGW-(i*playerCardSpacing)) && (Screen.height-mousePos.y)>Screen.height-20-cardBGH)
					{
					// playerSelectionOver stores index + 1, so 0 can mean "none".
					playerSelectionOver=i+1;
					// Only ids above 24 get the enlarged view and set playerCardSelection.
					if(playerHand[i] > 24) 
						{
						playerCardSelection=i+1;
						GUI.color = new Color(1,1,1, 0.4f);
						GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fondNoir);
						GUI.color = new Color(1,1,1, (alpha /255));
						if(playerHand[i]+30 == playerEliteCard) 
                        {GUI.DrawTexture(new Rect((Screen.width/2)-250, (Screen.height-70)-imageDeck_500[playerEliteCard].height, imageDeck_500[playerEliteCard].width, imageDeck_500[playerEliteCard].height), imageDeck_500[playerEliteCard]);}
                        else
						    {GUI.DrawTexture(new Rect((Screen.width/2)-250, (Screen.height-70)-imageDeck_500[playerHand[i]].height, imageDeck_500[playerHand[i]].width, imageDeck_500[playerHand[i]].height), imageDeck_500[playerHand[i]]);}
						}	
					}
				}
			}
		
		// While a player card is enlarged, the local alpha becomes 0, so the enemy hand drawn next
		// is invisible.
		if(playerCardSelection > 0 || playerSelectionOver > 24) {GUI.color = new Color(1,1,1,0); alpha = 0;}
		enemyCardSelection=0;		
		
		// Enemy cards are always drawn at size 2 along the top, from x = 20 + i*enemyCardSpacing.
		for (i= 0; i < enemyHand.Length; i++)
			{
			if(enemyHand[i] > 0) 
				{
				if( enemyHandRevealed[i] > 0)
					{
					if (enemyHandSelection[i] > 0) { GUI.color = new Color(1,0.9f,0.8f, (alpha /255));	} else {GUI.color = new Color(1,1,1, (alpha /255));}
					if(enemyHand[i]+30 == enemyEliteCard) {afficheCarte( 2 ,  (enemyEliteCard), (20+i*enemyCardSpacing), 20);}
					else {afficheCarte( 2 , (enemyHand[i]), (20+i*enemyCardSpacing), 20);}
					
					// The hit box is 200 px wide, and its height comes from the hovered card's own
					// 200 px texture.
					if(enemyHand[i] > 24 && mousePos.x> 20+i*enemyCardSpacing &&  mousePos.x<=220+i*enemyCardSpacing && (Screen.height- mousePos.y)< 20+ imageDeck_200[enemyHand[i]].height)
						{
						// enemyCardSelection stores the zero-based index i, unlike the player's i
						// + 1.
						enemyCardSelection=i;
						GUI.color = new Color(1,1,1, 0.4f);
						GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fondNoir);
						GUI.color = new Color(1,1,1, (alpha /255));
						if(enemyHand[i]+30 == enemyEliteCard) 
                        {GUI.DrawTexture(new Rect((Screen.width/2)-350, Screen.height-20-imageDeck_500[enemyEliteCard].height , imageDeck_500[enemyEliteCard].width, imageDeck_500[enemyEliteCard].height), imageDeck_500[enemyEliteCard]);}
                        else
						    {GUI.DrawTexture(new Rect((Screen.width/2)-350, Screen.height-20-imageDeck_500[enemyHand[i]].height , imageDeck_500[enemyHand[i]].width, imageDeck_500[enemyHand[i]].height), imageDeck_500[enemyHand[i]]);}
						}	
					}
				else
					{afficheCarte( 2 , (50+enemyLeader), (20+i*enemyCardSpacing), 20);}
				}
			}


	// Supremacy overlays are drawn after the hands so they cover them, at full opacity regardless
	// of the fade.
	if(playerDisplaySupremacy > 0)
			{
			GUI.color = new Color(1,1,1, 0.4f);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fondNoir);
			GUI.color = new Color(1,1,1, 1);
			// The size 5 card is centred at Screen.width/2 - 250, and the Close button sits 372 px
			// below the screen centre.
			afficheCarte( 5 , playerSupremacyCard, (Screen.width/2)-250, (Screen.height/2)-372-30);
			if (GUI.Button(new Rect(Screen.width/2-150, Screen.height/2+372, 300, 60), "Close", styleTexteBouton))
				{playerDisplaySupremacy=0;}
			}
		
	if(enemyDisplaySupremacy > 0)// On affiche la carte de l'adversaire hors libre sélection scope
			{
			GUI.color = new Color(1,1,1, 0.4f);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fondNoir);
			GUI.color = new Color(1,1,1, 1);
			afficheCarte( 5 , enemySupremacyCard, (Screen.width/2)-250, (Screen.height/2)-372-30);
			if (GUI.Button(new Rect(Screen.width/2-150, Screen.height/2+372, 300, 60), "Close", styleTexteBouton))
				{enemyDisplaySupremacy=0;}
			}
			
			
		// At 5 or more Skulls, an invisible button over the HUD turns 5 Skulls into 1 Focus.
		// Exactly 5 enables the button but not the pulse, which needs more than 5.
		if(playerSkulls >= 5) // RAZ SKULLS TO HAVE MORE FOCUS
				{
				// Alpha 0 hides the button, but it still takes clicks.
				GUI.color = new Color(1,1,1,0);
				if(GUI.Button(new Rect(177, Screen.height-elementInterfaceJoueur1.height+368, 120, 58), "" )) 
					{playerSkulls = playerSkulls-5; playerFocus = playerFocus+1;
					
					if(gameFrenchActive>0)
						{ajouteBandeauMessage("Vous detruisez 5 de vos Cranes pour obtenir 1 point de Focus.");}
						else
						{ajouteBandeauMessage("You drain 5 of your Skulls to generate a new Focus point.");}
						
						sound_miniAction.Play();}
				}
				
		// Same pattern for Hearts: 5 Hearts become 1 Crystal, with a message in the active
		// language and a sound.
		if(playerHearts >= 5) // RAZ HEART TO HAVE MORE CRYSTALS
				{
				GUI.color = new Color(1,1,1,0);
				if(GUI.Button(new Rect(177, Screen.height-elementInterfaceJoueur1.height+308, 120, 58), "" )) 
					{playerHearts = playerHearts-5; playerCrystals = playerCrystals+1;
						if(gameFrenchActive>0)
						{ajouteBandeauMessage("Vous utilisez 5 de vos Coeurs pour obtenir 1 Cristal.");}
						else
						{ajouteBandeauMessage("You drain 5 of your Hearts to generate a new Crystal.");}

						sound_miniAction.Play();}
				}
		}
}
