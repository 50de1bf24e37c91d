/*
 * Draws parts of the arena's immediate-mode Unity GUI, so each method must run inside a GUI event
 * such as OnGUI. The parts are a column of key hints, a card texture at one of several sizes, a
 * phase scroll with a moving arrow or an end-of-battle line, and invisible buttons that set
 * openingBidWait. Every argument comes in as object and goes through System.Convert, so callers
 * may pass any convertible numeric value. Each method sets GUI.color and leaves it changed for
 * whatever is drawn after it.
 */
using UnityEngine;

public partial class GameArena : MonoBehaviour {
	
	//--------------------------------------------------------------------------------------------
    // Keys options
	//--------------------------------------------------------------------------------------------
	public void afficheTableauKeys(object keysAlphaValue) {
		// Rows start 20 px from the left and 60 px above the bottom, and each shown row steps 60
		// px away from that start.
		int xStart = 20;
		int yStart = Screen.height - 60;
		int padding = 60;
		
		// A positive tableauKeysInversePosition starts the rows at the top (y 20) and grows them
		// downward; otherwise three shown rows sit at height-60, height-120 and height-180.
		if (tableauKeysInversePosition > 0) {
			yStart = 20;
		}
		
		// Code 1 draws an icon and text, and code 2 draws text only; any other code draws nothing
		// and does not move y, so hidden entries leave no gap.
		for (int i = 0; i < tableauKeys.Length; i++) {
			
			if (tableauKeys[i] == 1) {
				// Ombre
				GUI.color = new Color(0,0,0, System.Convert.ToSingle(keysAlphaValue) / 255);
				// The black copy is offset by 2 px and drawn first so the white copy lands on top
				// as a drop shadow; keysAlphaValue is on a 0–255 scale and is divided down to
				// Unity's 0–1.
				GUI.DrawTexture(new Rect(xStart + 2, yStart + 2, imageKeys[i].width, imageKeys[i].height), imageKeys[i]);
				// The text sits 20 px right of the icon, 4 px higher, and 10 px taller than the
				// icon. tableauKeysText and imageKeys are indexed by the same i, so they need at
				// least as many entries as tableauKeys.
				GUI.Label(new Rect(xStart + imageKeys[i].width + 20 + 2, yStart + 2 - 4, 400, imageKeys[i].height + 10), tableauKeysText[i], styleTexteMoyen);
				
				// Image
				GUI.color = new Color(1,1,1,System.Convert.ToSingle(keysAlphaValue) / 255);
				GUI.DrawTexture(new Rect(xStart, yStart, imageKeys[i].width, imageKeys[i].height), imageKeys[i]);
				GUI.Label(new Rect(xStart + imageKeys[i].width + 20, yStart - 4, 400, imageKeys[i].height + 10), tableauKeysText[i], styleTexteMoyen);

				
				if (tableauKeysInversePosition > 0) {
					yStart = yStart + padding;
				}
				else {
					yStart = yStart - padding;
				}
				
			}
			else if (tableauKeys[i] == 2) {
				// Ombre
				GUI.color = new Color(0,0,0,System.Convert.ToSingle(keysAlphaValue) / 255);
				// Text-only rows take their height from imageKeys[0] so they line up with icon
				// rows, which means imageKeys must not be empty.
				GUI.Label(new Rect(xStart + 2, yStart + 2 - 4, 400, imageKeys[0].height + 10), tableauKeysText[i], styleTexteMoyen);
				
				// Image
				GUI.color = new Color(1,1,1, System.Convert.ToSingle(keysAlphaValue) / 255);
				GUI.Label(new Rect(xStart, yStart - 4, 400, imageKeys[0].height + 10), tableauKeysText[i], styleTexteMoyen);
				
				if (tableauKeysInversePosition > 0) {
					yStart = yStart + padding;
				}
				else {
					yStart = yStart - padding;
				}
			}
		}
	}
	
	//--------------------------------------------------------------------------------------------
    // Card image
	//--------------------------------------------------------------------------------------------
	public void afficheCarte(object modele, object indiceCarte, object coordX, object coordY) {
		// modele 2, 3 and 5 draw from imageDeck_200, imageDeck_300 and imageDeck_500; 4 and 6 only
		// set cardSize and draw nothing, and any other value draws nothing.
		int cardSize = 0;
		
		if(System.Convert.ToDouble(modele) == 2) {
			cardSize = 200;
			// An empty slot triggers PrepareChargementNEW with the index and size, and the slot is
			// read again right after, so the draw uses whatever that call left there.
			if (imageDeck_200[System.Convert.ToInt32(indiceCarte)] == null) {
				PrepareChargementNEW(indiceCarte, 200);
			}
			// The width is forced to cardSize while the height comes from the texture itself.
			GUI.DrawTexture(new Rect(System.Convert.ToSingle(coordX), System.Convert.ToSingle(coordY), cardSize, imageDeck_200[System.Convert.ToInt32(indiceCarte)].height), imageDeck_200[System.Convert.ToInt32(indiceCarte)]);
		}
		else if(System.Convert.ToDouble(modele) == 3) {
			cardSize = 300;
			if (imageDeck_300[System.Convert.ToInt32(indiceCarte)] == null) {
				PrepareChargementNEW(indiceCarte, 300);
			}
			GUI.DrawTexture(new Rect(System.Convert.ToSingle(coordX), System.Convert.ToSingle(coordY), cardSize, imageDeck_300[System.Convert.ToInt32(indiceCarte)].height), imageDeck_300[System.Convert.ToInt32(indiceCarte)]);
		}
		else if(System.Convert.ToDouble(modele) == 4) {
			cardSize = 400;
		}
		else if(System.Convert.ToDouble(modele) == 5) {
			cardSize = 500;
			if (imageDeck_500[System.Convert.ToInt32(indiceCarte)] == null) {
				PrepareChargementNEW(indiceCarte, 500);
			}
			GUI.DrawTexture(new Rect(System.Convert.ToSingle(coordX), System.Convert.ToSingle(coordY), cardSize, imageDeck_500[System.Convert.ToInt32(indiceCarte)].height), imageDeck_500[System.Convert.ToInt32(indiceCarte)]);
		}
		else if(System.Convert.ToDouble(modele) == 6) {
			cardSize = 600;
		}
	}

	//--------------------------------------------------------------------------------------------
    // Msg
	//--------------------------------------------------------------------------------------------
	public void afficheMessageEtape(object indiceEtape, object alphaScore) {
		// Codes below 100 draw a phase scroll at the left, vertically centred, and pick a row
		// yDecalage for the arrow. Codes 31/32 and 61/62 are Caller/Receiver variants sharing rows
		// 3 and 5. Codes 101 and 102 draw a centred victory or defeat line with battleRound
		// instead.
		string msgText = string.Empty;
		int yDecalage = 0;
		
		// The tint is nearly white, and alphaScore, on a 0–255 scale, fades the whole message in
		// or out.
		GUI.color = new Color(0.95f, 1, 0.95f, System.Convert.ToSingle(alphaScore) / 255);
		switch (System.Convert.ToInt32(indiceEtape)) {
		case 0:
			msgText = string.Empty;
			break;
		case 1:
			msgText = "Endurance - you must pay 2 Crystals";
			yDecalage = 1;
			// Every phase texture is placed in a rect sized from ecranScrollPhase1, so the other
			// scroll textures are stretched to that size.
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase1);
			break;
		case 2:
			msgText = "Preparation - all cards are drawn";
			yDecalage = 2;
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase2);
			break;
		case 31:
			msgText = "Opening Bet - you are Caller";
			yDecalage = 3;
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase3);
			break;
		case 32:
			msgText = "Opening Bet - you are Receiver";
			yDecalage = 3;
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase3);
			break;
		case 3:
			msgText = "Opening Bet - you are Caller";
			yDecalage = 3;
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase3);
			break;
		case 4:
			msgText = "Strategy Phase - choose the cards to discard";
			yDecalage = 4;
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase4);
			break;
		case 5:
			msgText = "Spell Phase - cards are discarded and drawn";
			yDecalage = 4;
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase4);
			break;
		case 6:
			msgText = "Challenge Bet - you are Caller";
			yDecalage = 5;
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase5);
			break;
		case 61:
			msgText = "Challenge Bet - you are Caller";
			yDecalage = 5;
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase5);
			break;
		case 62:
			msgText = "Challenge Bet - you are Receiver";
			yDecalage = 5;
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase5);
			break;
		case 7:
			msgText = "Strike Phase";
			yDecalage = 6;
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase6);
			break;
		case 8:
			msgText = "Strike Phase";
			yDecalage = 6;
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase6);
			break;
		case 9:
			msgText = "Shuffle";
			yDecalage = 6;
			GUI.DrawTexture(new Rect(20, Screen.height/2 - ecranScrollPhase1.height/2,ecranScrollPhase1.width,ecranScrollPhase1.height), ecranScrollPhase6);
			break;
			
		case 101:
			// The end-of-battle lines use a warmer tint and an 800×80 box centred on the screen;
			// they set no yDecalage, and the check below skips their arrow.
			GUI.color = new Color(1, 0.95f, 0.85f, System.Convert.ToSingle(alphaScore) / 255);
			msgText = "You are victorious!    (round " + battleRound + ")";
			GUI.Label(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 40, 800, 80), msgText + string.Empty, styleTexte);
			break;
		case 102:
			GUI.color = new Color(1, 0.95f, 0.85f, System.Convert.ToSingle(alphaScore) / 255);
			msgText = "You are defeated!   (round " + battleRound + ")";
			GUI.Label(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 40, 800, 80), msgText + string.Empty, styleTexte);
			break;
		}
		
		
		// For phase codes msgText is never drawn; being non-empty only enables the arrow, so code
		// 0 or an unknown code shows no arrow.
		if (System.Convert.ToDouble(indiceEtape) < 100 && msgText != string.Empty) {
			// When the shown step is behind gameStep, the arrow slides down by alphaScore ×
			// 0.39215687, which is 100/255, so full alpha moves it one whole 100 px row. For
			// example, row 3 at alpha 255 gives -20 + 300 + 100 = 380.
			if (System.Convert.ToDouble(indiceEtape) < gameStep) {
				ecranScrollArrowPositionY = -20 + yDecalage * 100 + (int)(0.39215687f * System.Convert.ToSingle(alphaScore));
			}
			else {
				ecranScrollArrowPositionY = -20 + yDecalage * 100;
			}
			
			// The arrow is fixed at x 117 and measured from the same top edge as the scroll.
			GUI.DrawTexture(new Rect(117, Screen.height/2 - ecranScrollPhase1.height/2 + ecranScrollArrowPositionY,ecranScrollPhaseArrow.width,ecranScrollPhaseArrow.height), ecranScrollPhaseArrow);
		}
	}

	//--------------------------------------------------------------------------------------------
    // Chose opener
	//--------------------------------------------------------------------------------------------
	public void afficheEcranSaisie(object indiceSaisie, object xStart, object yStart) {
		// Alpha 0 makes the buttons invisible while their hit areas still take clicks, so they act
		// over whatever is drawn beneath them.
		GUI.color = new Color(1,1,1,0f);
		
		
		// Values other than 1 and 2 draw no buttons.
		switch (System.Convert.ToInt32(indiceSaisie)) {
		case 1:
			// Buttons are 199×52 at offsets (146,205) left, (469,205) right and (300,276) lower
			// middle. In mode 1, left gives 1, right gives 3 and middle gives 2; because of the
			// else-if chain, a click stops the later buttons from being drawn that frame.
			if(GUI.Button(new Rect(146 + System.Convert.ToSingle(xStart), 205 + System.Convert.ToSingle(yStart), 199, 52), string.Empty)) {
				sound_clickMinor.Play();
				openingBidWait = 1;
			}
			else if(GUI.Button(new Rect(469 + System.Convert.ToSingle(xStart), 205+ System.Convert.ToSingle(yStart), 199, 52), string.Empty)) {
				sound_clickMinor.Play();
				openingBidWait = 3;
			}
			else if(GUI.Button(new Rect(300 + System.Convert.ToSingle(xStart), 276+ System.Convert.ToSingle(yStart), 199, 52), string.Empty)) {
				sound_clickMinor.Play();
				openingBidWait = 2;
			}
			break;
		case 2:
			// Mode 2 swaps the left and middle results (left 2, middle 1), and right still gives
			// 3.
			if(GUI.Button(new Rect(146 + System.Convert.ToSingle(xStart), 205 + System.Convert.ToSingle(yStart), 199, 52), string.Empty)) {
				sound_clickMinor.Play();
				openingBidWait = 2;
			}
			else if(GUI.Button(new Rect(469 + System.Convert.ToSingle(xStart), 205+ System.Convert.ToSingle(yStart), 199, 52), string.Empty)) {
				sound_clickMinor.Play();
				openingBidWait = 3;
			}
			else if(GUI.Button(new Rect(300 + System.Convert.ToSingle(xStart), 276+ System.Convert.ToSingle(yStart), 199, 52), string.Empty)) {
				sound_clickMinor.Play();
				openingBidWait = 1;
			}
			break;
		}
		
		
	}
}
